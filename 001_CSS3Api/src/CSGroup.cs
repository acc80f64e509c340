/*
 * Plain record for a group entry. It holds ids and names for the group's organization, district,
 * school, tutor, parent, user, creator and editor, plus a permission number, an active flag, and
 * creation and update dates. CSGroupView derives from it and adds nothing.
 */
using UnityEngine;
using System;

public class CSGroup {
	public CSGroup() {}
   	public bool active { get; set; }
   	public DateTime creation_date { get; set; }
   	public string creator { get; set; }
   	public string customerid { get; set; }
   	public string district { get; set; }
   	public string districtid { get; set; }
   	public string docid { get; set; }
   	public string editor { get; set; }
   	public string model { get; set; }
   	public string organization { get; set; }
   	public string organizationid { get; set; }
   	public string parent { get; set; }
   	public string parentid { get; set; }
   	public int permission { get; set; }
   	public string school { get; set; }
   	public string schoolid { get; set; }
   	public string tutor { get; set; }
   	public string tutorid { get; set; }
   	public DateTime update_date { get; set; }
   	public string user { get; set; }
   	public string userid { get; set; }
}

public class CSGroupView : CSGroup{
	public CSGroupView() {}
}
