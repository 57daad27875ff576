using System;
using System.Data;
using XMLTools;

namespace ClinicApp.DBC
{
    /// <summary>The pregnancy card and fetal findings of one visit, kept as XML in Visit.otherProps.</summary>
    public class VisitWomenProps
    {
        public string Weight, Heat, Pressure, Pulse;
        public bool pregnancexist;
        public string LastPregnancies, LastPregnanc;
        public int Lastbirdth;
        public DateTime Lastchekdate, Lastmenstruation, Expectedbirth;
        public int Reminderdays, Reminderdweeks, Weekpregnan;
        public string Edema, bmovement, bfirstmovement, bsex, bsd, bnst, bnumber, buterusbot, bheartbeat,
            bset, bplacenta, bmaturation, buterustall, bliquidamount, bweight;
    }

    /// <summary>The woman's menstrual, marriage and previous-births data, kept as XML in Patient.otherprops.</summary>
    public class VisitWomenBasicInfo
    {
        public int FirstPMS, FrequencytPMS, DurationPMS;
        public bool SyncPMS;
        public DateTime MarriedDate;
        public float AgeDifference;
        public int Abortion, Pregnancy, Dropping, BirthsNumber, EarlierBirths, Melis, Dieds, Lives, Caesareans, Males, Females;
        public string BloodType;
    }

    /// <summary>A women's-clinic visit: the general visit with VisitWomenProps as its extra properties.</summary>
    public class VisitWomen : Visit
    {
        public override object ExtraProperties
        {
            get { return XMLObjects.DeserializeObjectWithCheck<VisitWomenProps>(extraPropsXML, "VisitWomenProps"); }
            set
            {
                VisitWomenProps p = (VisitWomenProps)value;
                if (p != null)
                {
                    extraPropsOBJ = p;
                    extraPropsXML = XMLObjects.SerializeObject<VisitWomenProps>(p);
                }
            }
        }

        /// <summary>The findings of the patient's latest visit, or null when she has none.</summary>
        public static VisitWomenProps GetLastwomenpregnancVisitInfo(int pID)
        {
            return Props(DAL.TransDB.Instance.SelectDataTable("SELECT TOP 1 otherProps FROM Visit WHERE pID=@p0 ORDER BY vDate DESC, vID DESC", pID));
        }

        /// <summary>The findings of visit vID of patient pID, or null.</summary>
        public static VisitWomenProps GetwomenpregnancVisitInfo(int pID, int vID)
        {
            return Props(DAL.TransDB.Instance.SelectDataTable("SELECT otherProps FROM Visit WHERE pID=@p0 AND vID=@p1", pID, vID));
        }

        static VisitWomenProps Props(DataTable dt)
        {
            return dt.Rows.Count == 0 ? null : XMLObjects.DeserializeObjectWithCheck<VisitWomenProps>(dt.Rows[0][0].ToString(), "VisitWomenProps");
        }
    }
}
