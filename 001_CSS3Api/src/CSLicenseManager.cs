using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;

public class CSLicenseManager : MonoBehaviour {

	public static LicenseInfo licenseInfo;

	public static void GenerateLicense() {
		licenseInfo = new LicenseInfo();

		licenseInfo.StoreCurrentMacs(GetCurrentMacs());

		licenseInfo.StoreCurrentTime();

		licenseInfo.StoreCurrentPlatform();
	}

	public static void SaveCurrentLicenseData(string pass) {
		if(licenseInfo == null) {
			Debug.Log("Setup License before saving it");
			return;
		}
		XmlSerializer serializer = new XmlSerializer(typeof(LicenseInfo));
		StringWriter text = new System.IO.StringWriter();
		serializer.Serialize(text, licenseInfo);
		
		string DataToEncrypt = CryptKeeper.EncryptString(text.ToString(), pass, CSNaCL.salt, "1cucbl67pr30sscv");
		
		string path = PathManager.globalApplicationData+"/csLicense.lic";
		using (StreamWriter outputFile = new StreamWriter(path)) {
			outputFile.WriteLine(DataToEncrypt);
		}
	}

	//store our license data inside the license manager
	//next time we check again.
	public static bool ReadLicenseData(string pass) {
		string filePath = PathManager.globalApplicationData+"/csLicense.lic";
		if(System.IO.File.Exists(filePath)) {
			using (StreamReader inputFile = new StreamReader(filePath)) {
				string input = inputFile.ReadLine();
				string decryptedData = CryptKeeper.DecryptString(input, pass, CSNaCL.salt, "1cucbl67pr30sscv");			
				if(string.IsNullOrEmpty(decryptedData)){
					LogManager.AddWarning("Read License fialed: Empty string", "CSLicenseManager.ReadLicenseData");
					return false;
				}
				//now convert the new data xmlf
				XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(typeof(LicenseInfo));
				TextReader reader = new StringReader(decryptedData);
				licenseInfo = (LicenseInfo)deserializer.Deserialize(reader);
				reader.Dispose();
				
				//now wat write the data I just put into licenseInfo to the Log
				WriteLicenseInfoToLog();
		
				return true;
			}//using
		}
		else {
			Debug.Log ("failed");
			LogManager.AddWarning("Read License fialed: File does not exist", "CSLicenseManager.ReadLicenseData");

			return false;
		}//if file didn't exist
	}//read license data

	//write the license information to the log file
	//generally called after reading license data
	private static void WriteLicenseInfoToLog() {
		LogManager.AddLogItem("Instance Number: " + licenseInfo.docid_instance, "CSLicenseManager.WriteLicenseInfoToLog");
		LogManager.AddLogItem("VR: " + licenseInfo.vr, "CSLicenseManager.WriteLicenseInfoToLog");
		LogManager.AddLogItem("Expiration Date: " + licenseInfo.expireDate, "CSLicenseManager.WriteLicenseInfoToLog");
		LogManager.AddLogItem("Company: " + licenseInfo.company, "CSLicenseManager.WriteLicenseInfoToLog");
	}

	private static List<string> GetCurrentMacs() {
		List<string> currentMacs = new List<string>();
		
		foreach (NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()) {
			if(nic.GetPhysicalAddress().ToString().Trim().Length == 12) {
				currentMacs.Add(nic.GetPhysicalAddress().ToString());
			}
		}
		return currentMacs;
	}

	//returns a score of how well the current Macs match the license macs
	//-1 on Error  No Licesnse Data
	//-2 on Error  No Current Macs
	//-3 on Error  No License Macs
	public static float ScoreMacs() {
		if(licenseInfo == null)
			return -1;
		List<string> currentMacs = GetCurrentMacs();
		if(currentMacs.Count == 0) {
			return -2;
		}
		if(licenseInfo.macAddresses.Count == 0) {
			return -3;
		}

		//count the matching macs 
		float matchingMacs = 0;
		foreach(string mac in currentMacs) { //iterate current macs
			if(licenseInfo.macAddresses.Contains(mac)) { //do we have a matching mac
				matchingMacs++;
			}
		}
		float divideByLargest = Mathf.Max(licenseInfo.macAddresses.Count, currentMacs.Count);

		return matchingMacs / divideByLargest;
	}

	public static bool PlatformMatch() {
		if(licenseInfo == null) {
			return false;
		}
		if(string.IsNullOrEmpty(licenseInfo.platform)) {
			return false;
		}
		string currentPlat = string.Empty;					
		if(Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.OSXPlayer) {
			currentPlat = "OSX";
		}
		else if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
			currentPlat = "Windows";
		}
		if(currentPlat == licenseInfo.platform) {
			return true;
		}
		return false;
	}



	public static bool CheckForClockChange() {
		if(licenseInfo == null) {
			//without license data we treat the clock as tampered
			return true;
		}

		System.DateTime currentDate = System.DateTime.Now;

		int comparison = currentDate.CompareTo(System.DateTime.FromBinary(licenseInfo.lastDate));
		
		if(comparison > 0) { //the current date is later than the stored date, so the clock was not turned back
			return false;
		}

		return true;
	}

	public static bool IsLicenseValid() {

		//make sure the macs match
		if(ScoreMacs() <= 0) {
			LogManager.AddError("License Fail: " + ScoreMacs(), "CSLicenseManager.IsLicenseValid");
			return false;
		}
		
		//my macs match the loaded license
		//make sure the platforms match
		if(!PlatformMatch()) {
			LogManager.AddError("License Fail: -4", "CSLicenseManager.IsLicenseValid");
			return false;
		}
		
		//make sure the license has not expired
		if (System.DateTime.Compare(licenseInfo.expireDate, System.DateTime.Now) < 0) {
			LogManager.AddError("License Has Expired", "CSLicenseManager.IsLicenseValid");
			return false;
		}
		return true;
	}

	//testing function
	private void Start() {
		//setup a global 
		GlobalVariables gvars = FindObjectOfType(typeof(GlobalVariables)) as GlobalVariables;
		PathManager.GetPaths_Distribution(false);



		SaveCurrentLicenseData(gvars.GetModelPass());
		
		ReadLicenseData(gvars.GetModelPass());
		
		
		float score = ScoreMacs();
		Debug.Log (score);
		
		bool platformScore = PlatformMatch();
		Debug.Log (platformScore);
		
		bool clockScore = CheckForClockChange();
		Debug.Log(clockScore);
	}

//Our license information class. Using External Tool
	//This is having getters/setters and public variables to work nicely with xml.
	//it's also stored in a non unity editor script which we know existes in the editor.
	//but cannot dependt on in the player, hopefully this structure will be flexible long term.
	public class LicenseInfo {
		public List<string> macAddresses = new List<string>();
		public string platform;
		public long lastDate;

		public LicenseInfo() {
			
		}
		
		public string organizationid_insatnce {
			get;
			set;
		}
		
		public bool vr {
			get;
			set;
		}
		
		public string docid_instance {
			get;
			set;
		}
		
		public System.DateTime expireDate {
			get;
			set;
		}
		
		public string organizationid_org {
			get;
			set;
		}
		
		public string docid_org {
			get;
			set;
		}
		
		public string company {
			get;
			set;
		}
		
		//some accessor methods to set stuff we are generating
		public void StoreCurrentMacs(List<string> currentMacs) {
			macAddresses.Clear();
			foreach(string mac in currentMacs) {
				macAddresses.Add(mac);
			}
		}

		public void StoreCurrentTime() {
			System.DateTime currentDate = System.DateTime.Now;
			lastDate = currentDate.ToBinary();
		}

		public void StoreCurrentPlatform() {
			if(Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.OSXPlayer) {
				platform = "OSX";
			}
			else if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
				platform = "Windows";
			}
		}
	}//LicenseInfo


}
