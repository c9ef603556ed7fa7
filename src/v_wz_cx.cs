/*
 * Holds one v_wz_cx record as plain get/set properties over private fields, with no validation or
 * logic of its own. NHibernate creates instances and fills the properties, v_wz_cxList hands them
 * to callers, and BllFactory takes this type's assembly and namespace as its mapping defaults.
 */
using System;

namespace Soltavex.Model
{
    public class v_wz_cx
    {
        private string _xmmc;
        private string _xmmc2;
        private string _region;
        private string _address;
        private string _bdcost;
        /// <summary>
        /// BdCost2 is a decimal kept beside the string BdCost; the two have separate setters, so
        /// nothing keeps them consistent.
        /// </summary>
        private decimal _bdcost2;
        /// <summary>
        /// These value-type fields never hold null: a new instance has Start and EndDT at
        /// DateTime.MinValue and Area and BdCost2 at zero, so an unset value looks like a stored
        /// one.
        /// </summary>
        private DateTime _start;
        private DateTime _enddt;
        private string _bdlicenceno;
        private string _sgcropname;
        private string _localperphone;
        private string _localper;
        private string _pm;
        private string _pmphone;
        /// <summary>
        /// _id backs ID, the value that v_wz_cxList.GetById passes to session.Get, so it acts as
        /// the lookup key.
        /// </summary>
        private string _id;
        private string _kccropname;
        private string _jlcropname;
        private decimal _area;
        private string _sjcropname;
        private string _jscropname;
        private string _peasantmg;
        private string _dybz;

        /// <summary>
        /// The empty public constructor lets NHibernate create an instance by reflection before it
        /// sets the properties.
        /// </summary>
        public v_wz_cx() { }
        /// <summary>
        /// xmmc
        /// </summary>
        public string xmmc
        {
            get { return _xmmc; }
            set { _xmmc=value;  }
        }
        /// <summary>
        /// xmmc2
        /// </summary>
        public string xmmc2
        {
            get { return _xmmc2; }
            set { _xmmc2=value;  }
        }
        /// <summary>
        /// Region
        /// </summary>
        public string Region
        {
            get { return _region; }
            set { _region=value;  }
        }
        /// <summary>
        /// Address
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address=value;  }
        }
        /// <summary>
        /// BdCost
        /// </summary>
        public string BdCost
        {
            // The cost is kept as text here, so any parsing or formatting is left to callers;
            // BdCost2 is the decimal field.
            get { return _bdcost; }
            set { _bdcost=value;  }
        }
        /// <summary>
        /// BdCost2
        /// </summary>
        public decimal BdCost2
        {
            get { return _bdcost2; }
            set { _bdcost2=value;  }
        }
        /// <summary>
        /// Start
        /// </summary>
        public DateTime Start
        {
            // Start and EndDT are set independently, and nothing checks that EndDT falls after
            // Start.
            get { return _start; }
            set { _start=value;  }
        }
        /// <summary>
        /// EndDT
        /// </summary>
        public DateTime EndDT
        {
            get { return _enddt; }
            set { _enddt=value;  }
        }
        /// <summary>
        /// BDLicenceNO
        /// </summary>
        public string BDLicenceNO
        {
            get { return _bdlicenceno; }
            set { _bdlicenceno=value;  }
        }
        /// <summary>
        /// SGCropName
        /// </summary>
        public string SGCropName
        {
            get { return _sgcropname; }
            set { _sgcropname=value;  }
        }
        /// <summary>
        /// LocalPerPhone
        /// </summary>
        public string LocalPerPhone
        {
            get { return _localperphone; }
            set { _localperphone=value;  }
        }
        /// <summary>
        /// LocalPer
        /// </summary>
        public string LocalPer
        {
            get { return _localper; }
            set { _localper=value;  }
        }
        /// <summary>
        /// PM
        /// </summary>
        public string PM
        {
            get { return _pm; }
            set { _pm=value;  }
        }
        /// <summary>
        /// PMPhone
        /// </summary>
        public string PMPhone
        {
            get { return _pmphone; }
            set { _pmphone=value;  }
        }
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id=value;  }
        }
        /// <summary>
        /// KCCropName
        /// </summary>
        public string KCCropName
        {
            get { return _kccropname; }
            set { _kccropname=value;  }
        }
        /// <summary>
        /// JLCropName
        /// </summary>
        public string JLCropName
        {
            get { return _jlcropname; }
            set { _jlcropname=value;  }
        }
        /// <summary>
        /// Area
        /// </summary>
        public decimal Area
        {
            // Area is a decimal, so it keeps decimal fractions exactly; a new instance reports 0
            // until it is set.
            get { return _area; }
            set { _area=value;  }
        }
        /// <summary>
        /// SJCropName
        /// </summary>
        public string SJCropName
        {
            get { return _sjcropname; }
            set { _sjcropname=value;  }
        }
        /// <summary>
        /// JSCropName
        /// </summary>
        public string JSCropName
        {
            get { return _jscropname; }
            set { _jscropname=value;  }
        }
        /// <summary>
        /// PeasantMG
        /// </summary>
        public string PeasantMG
        {
            get { return _peasantmg; }
            set { _peasantmg=value;  }
        }
        /// <summary>
        /// dybz
        /// </summary>
        public string dybz
        {
            // Like every string property here, dybz takes null or empty values as given, because
            // each setter stores its value unchanged.
            get { return _dybz; }
            set { _dybz=value;  }
        }
    }
}
