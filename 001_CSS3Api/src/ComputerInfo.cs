/*
 * Builds a machine fingerprint from the platform name and the physical addresses of the network
 * interfaces. GenerateCurrentFingerprint must run before SaveCurrentFingerprint, which serializes
 * currentFingerprint with XmlSerializer.
 */
using UnityEngine;
using System;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

public static class ComputerInfo {
    public class Fingerprint {
        public List<string> _macs = new List<string>();
        public string _platform;
        public float _time;

        public Fingerprint(List<string> macs, string platform)
        {
            // Copies the entries so that later changes to the caller's list do not reach the
            // fingerprint.
            foreach(string mac in macs)
                _macs.Add(mac);
            _platform = platform;
        }
        
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create the type.
        /// </summary>
        public Fingerprint() { }
        
    }
    
    static Fingerprint currentFingerprint;
    static Fingerprint storedFingerprint;
    
    public static void SaveCurrentFingerprint()
    {
        XmlSerializer serializer = new XmlSerializer(typeof(Fingerprint));
		StringWriter sw = new StringWriter();
	    serializer.Serialize(sw, currentFingerprint);
    }
    
    public static void GenerateCurrentFingerprint()
    {
        List<string> macAddresses = GetMacAddress();
        string platform = Application.platform.ToString();

        currentFingerprint = new Fingerprint(macAddresses, platform);
    }

    public static List<string> GetMacAddress()
    {
        List<string> retList = new List<string>();
        NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
        foreach(var nic in nics)
        {
            // PhysicalAddress.ToString gives hex digits with no separators, so a six-byte address
            // is 12 characters long, and interfaces with empty or other-length addresses are left
            // out.
            if(nic.GetPhysicalAddress().ToString().Trim().Length == 12)
                retList.Add(nic.GetPhysicalAddress().ToString());
        }
        
        return retList;
    }
}
