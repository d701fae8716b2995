/*
 * Holds one region entry as ten string values behind plain get/set properties, with no validation,
 * parsing or shared state; every value, including null, is stored exactly as given, and each
 * starts as null.
 */
using System;

namespace App.Records
{
    /// <summary>
    /// A class marked Serializable is serialized through its private fields by name, so renaming or
    /// removing a field changes the stored form that existing data expects.
    /// </summary>
    [Serializable]
    public class RegionRecord
    {
        #region Properties

        private string zyjsname;
        private string zyjstype;
        private string zyjsjsl;
        private string zyjsdi;
        private string zyjsdqDM;
        private string zyjsjN;
        private string zyjsjW;
        private string zyjssheng;
        private string zyjsshi;      
        private string zyjsGJDQ;
        public string zyjsName
        {
            get { return zyjsname; }
            set { zyjsname = value; }
        }
        public string zyjsType
        {
            get { return zyjstype; }
            set { zyjstype = value; }
        }
        public string Level
        {
            get { return zyjsjsl; }
            set { zyjsjsl = value; }
        }
        public string Location
        {
            get { return zyjsdi; }
            set { zyjsdi = value; }
        }
        public string RegionCode
        {
            get { return zyjsdqDM; }
            set { zyjsdqDM = value; }
        }
        /// <summary>
        /// Coordinates are kept as raw text, so no numeric format or range is enforced when they
        /// are assigned.
        /// </summary>
        public string Longitude
        {
            get { return zyjsjN; }
            set { zyjsjN = value; }
        }
        public string Latitude
        {
            get { return zyjsjW; }
            set { zyjsjW = value; }
        }
        public string zyjsSheng
        {
            get { return zyjssheng; }
            set { zyjssheng = value; }
        }
        public string City
        {
            get { return zyjsshi; }
            set { zyjsshi = value; }
        }        
        public string Country
        {
            get { return zyjsGJDQ; }
            set { zyjsGJDQ = value; }
        }
        #endregion Properties
    }
}
