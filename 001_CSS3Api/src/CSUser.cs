/*
 * Plain data record of a user account, made of a parameterless constructor and public read-write
 * properties. Code such as a serializer can create an empty instance and then fill each field by
 * name; the creation and update times are DateTime values and all other fields are strings except
 * the active flag.
 */
using System;

public class CSUser {
    public CSUser() {}
    public bool active { get; set; }
    public string address { get; set; }
    public string city { get; set; }
    public string company { get; set; }
    public string country { get; set; }
    public DateTime creation_date { get; set; }
    public string creatorid { get; set; }
    public string docid { get; set; }
    public string editorid { get; set; }
    public string email { get; set; }
    public string model { get; set; }
    public string name { get; set; }
    public string notes { get; set; }
    public string phone { get; set; }
    public string state { get; set; }
    public string password { get; set; }
    public string title { get; set; }
    public DateTime update_date { get; set; }
    public string username { get; set; }
    public string uid { get; set; }
    public string zipcode { get; set; }
    public string organizationid { get; set; }
}
