using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace ClinicApp.DBC
{
    /// <summary>The words typed in a visit's tagged text boxes, kept per box type (the box's Tag) for autocomplete.</summary>
    public static class VisitSpec
    {
        /// <summary>Stores the words (two letters or more) of each text under the type at the same index, each word once per type.</summary>
        public static void AddWordsList(List<string> _texts, List<string> _types)
        {
            try
            {
                string query = "";
                List<object> values = new List<object>();
                for (int i = 0; i < _texts.Count; i++)
                {
                    List<string> known = GetAllWordsbyType(_types[i]) ?? new List<string>();
                    foreach (string word in Regex.Split(_texts[i] ?? "", @"[^\w]+").Where(w => w.Length > 1).Distinct(StringComparer.CurrentCultureIgnoreCase))
                    {
                        if (known.Contains(word, StringComparer.CurrentCultureIgnoreCase)) continue;
                        query += "INSERT INTO VisitSpec VALUES (@p" + values.Count + ", @p" + (values.Count + 1) + "); ";
                        values.Add(word);
                        values.Add(_types[i]);
                    }
                }
                if (query != "") DAL.TransDB.Instance.ExecuteTrans(query, values.ToArray());
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
        }

        public static List<string> GetAllWordsbyType(string _type)
        {
            try
            {
                return DAL.TransDB.Instance.SelectDataTable("SELECT word FROM VisitSpec WHERE wType=@p0 ORDER BY word", _type)
                    .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }
    }
}
