/*
 * Looks up display texts and lookup lists in the current culture. Each query picks the Arabic or
 * English column from System_Varibles._CULTURE and runs through TransDB, so database errors reach
 * the caller. GetFixedObjects binds a ComboBox to the objValue/objName table that
 * GetFixedObjectsByType returns. The two empty subclasses give code in the ClinicApp namespaces
 * the same helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;

namespace BL
{
    /// <summary>Texts by label number (table TextLabels) and FixedObjects lookups, in the current culture.</summary>
    public class TextLabelTools
    {
        /// <summary>
        /// The culture is read on every call, so a change to _CULTURE affects the next query.
        /// </summary>
        private static bool Arabic { get { return System_Varibles._CULTURE == "ar"; } }

        public string GetTextLabel(int labelId)
        {
            object text = TransDB.Instance.SelectScaler("SELECT " + (Arabic ? "lTextAr" : "lTextEn") + " FROM TextLabels WHERE lID=@p0", labelId);
            // A missing row and a NULL text both give the label number as text. For example, label
            // 12 with no stored text shows "12".
            return text == null || text == DBNull.Value ? labelId.ToString() : text.ToString();
        }

        /// <summary>objValue and the name of the current culture (as objName) of one objType.</summary>
        public DataTable GetFixedObjectsByType(string objType)
        {
            // The English name is aliased as objName, so binding code uses one column name in
            // either culture.
            return TransDB.Instance.SelectDataTable("SELECT objValue, " + (Arabic ? "objName" : "objNameEn") + " AS objName FROM FixedObjects WHERE objType=@p0 ORDER BY objValue", objType);
        }

        public void GetFixedObjects(ComboBox cbx, string objType)
        {
            cbx.DataSource = GetFixedObjectsByType(objType);
            cbx.DisplayMember = "objName";
            cbx.ValueMember = "objValue";
            // Setting -1 after binding leaves the box with no item chosen.
            cbx.SelectedIndex = -1;
        }

        public string GetFixedObjectsNameByTypeAndValue(string objType, int objValue)
        {
            object name = TransDB.Instance.SelectScaler("SELECT " + (Arabic ? "objName" : "objNameEn") + " FROM FixedObjects WHERE objType=@p0 AND objValue=@p1", objType, objValue);
            // When no row matches, the result is an empty string. A NULL name gives the same
            // result.
            return name == null ? "" : name.ToString();
        }
    }
}

namespace ClinicApp.BL
{
    public class TextLabelTools : global::BL.TextLabelTools { }
}

namespace ClinicApp.Radiology.BL
{
    public class TextLabelTools : global::BL.TextLabelTools { }
}
