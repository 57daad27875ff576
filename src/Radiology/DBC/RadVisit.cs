/*
 * Maps rows of the RadVisit table to RadVisit objects and back, building SQL text by string
 * concatenation and running it through DAL.TransDB.Instance. The gated setters validate values as
 * they arrive. The first failure records a localized message and clears is_valid, and from then on
 * those setters ignore further values, so Is_valid and Validation_text are read after the object
 * is filled. New keys come from GetNewRadVisitID as MAX+1 before an insert. The combined add and
 * update methods join the visit statement with statements from VisitImages into one ExecuteTrans
 * call. Only when that call returns true do they copy or delete image files on disk through
 * SaveImages. Errors go to BL.MyTools.ShowError and become a default return value instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ClinicApp.Radiology.DBC
{
    public class RadVisit
    {

        #region Private Fields

        /// <summary>
        /// Visit key, written as the first value of an insert and matched by Is_Exist,
        /// GetRadVisitByID and DeleteRadVisit.
        /// </summary>
        private int vID;
        /// <summary>
        /// Patient key; GetAllRadVisitByPatientIDAsDataTable and DeleteRadVisitByPatientID select
        /// on this column.
        /// </summary>
        private int pID;
        private DateTime vDate;
        private string vTransDoctor;
        private string vTransDoctorSex;
        /// <summary>
        /// Folder that SaveImages creates and then fills with, or removes, this visit's image
        /// files.
        /// </summary>
        private string vImgPath;

        /// <summary>
        /// Set true only by the constructor. The gated setters and the instance Is_Exist set it
        /// false and nothing here sets it back, so one failure holds for the object's lifetime.
        /// </summary>
        private bool is_valid;
        /// <summary>
        /// Message for the first setter failure; the instance Is_Exist can still overwrite it
        /// later.
        /// </summary>
        private string validation_text;

        #endregion Private Fields

        #region Public Properities

        public int VID
        {
            get { return vID; }
            set
            {
                // Once the object is invalid the value is dropped, not stored, so the getter keeps
                // returning the earlier value.
                if (is_valid)
                {
                    vID = value;
                    // An int's text is never empty, so only a negative value fails here; 0 passes.
                    if (vID.ToString().Trim() == string.Empty || vID < 0)
                    {
                        // Looks up a localized message by label number through BL.TextLabelTools.
                        validation_text = new BL.TextLabelTools().GetTextLabel(327);//======== رقم الزيارة مطلوب
                        is_valid = false;
                    }
                }
            }
        }

        public int PID
        {
            get { return pID; }
            set
            {
                if (is_valid)
                {
                    pID = value;
                    if (pID.ToString().Trim() == string.Empty || pID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(11); //======== رقم المريض مطلوب
                        is_valid = false;
                    }
                }
            }
        }

        public DateTime VDate
        {
            get { return vDate; }
            set
            {
                if (is_valid)
                {
                    vDate = value;
                    // A DateTime's text is never empty, so any date, DateTime.MinValue included,
                    // is stored without clearing is_valid.
                    if (string.IsNullOrEmpty(vDate.ToString()))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(17);//======== التاريخ مطلوب
                        is_valid = false;
                    }
                }
            }
        }

        public string VTransDoctor
        {
            get { return vTransDoctor; }
            set
            {
                if (is_valid)
                {
                    vTransDoctor = value;
                    // Null or "" fails; text made only of spaces passes.
                    if (string.IsNullOrEmpty(vTransDoctor))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(328);//======== المحول مطلوب
                        is_valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Not gated: stored even after the object turned invalid, and never validated.
        /// </summary>
        public string VTransDoctorSex
        {
            get { return vTransDoctorSex; }
            set
            {
                { vTransDoctorSex = value; }
            }
        }

        /// <summary>
        /// Not gated and unchecked, like VTransDoctorSex; an empty or null path is kept as given.
        /// </summary>
        public string VImgPath
        {
            get { return vImgPath; }
            set
            {
                { vImgPath = value; }
            }
        }

        /// <summary>
        /// Read-only; it is false once any gated setter or the instance Is_Exist has rejected
        /// something.
        /// </summary>
        public bool Is_valid
        {
            get { return is_valid; }
        }

        public string Validation_text
        {
            get { return validation_text; }
        }

        #endregion Public Properities

        #region Constructors

        /// <summary>
        /// is_valid must start true, or every gated setter would discard its value.
        /// </summary>
        public RadVisit()
        {
            is_valid = true;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// التحقق من وجود كود زيارة جديدة
        /// </summary>
        /// <returns></returns>
        public bool Is_Exist()
        {
            try
            {
                // Matches the current vID field, so VID must already hold the key to test.
                string _query = "SELECT COUNT(vID) FROM RadVisit WHERE vID = " + vID;
                Object _result = DAL.TransDB.Instance.SelectScaler(_query);
                // COUNT gives 0 when no row matches, so only a positive count means the key is
                // taken.
                if (_result != null && Convert.ToInt32(_result) > 0)
                {
                    // Also clears is_valid and overwrites any earlier message, so the object
                    // reports a duplicate key.
                    validation_text = new BL.TextLabelTools().GetTextLabel(20);//================هذا الكود موجود بالفعل
                    is_valid = false;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Reached only after an exception. It reports the key as existing, while is_valid and
            // the message stay unchanged.
            return true;
        }

        /// <summary>
        /// التحقق من وجود كود زيارة معين
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static bool Is_Exist(int _id)
        {
            try
            {
                // Same query as the instance version, but it leaves no trace on any object.
                string _query = "SELECT COUNT(vID) FROM RadVisit WHERE vID = " + _id;
                Object _result = DAL.TransDB.Instance.SelectScaler(_query);
                if (_result != null && Convert.ToInt32(_result) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // On error the static check also answers true, treating the key as taken.
            return true;
        }

        /// <summary>
        /// ...كود جديد
        /// </summary>        
        ///<returns></returns>
        public static int GetNewRadVisitID()
        {
            int _vID = 0;
            try
            {
                // ISNULL makes an empty table give 0, so the first key is 1. With a highest vID of
                // 41 the result is 42.
                string _query = "SELECT ISNULL(MAX(vID),0)  FROM RadVisit";
                _vID = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(_query)); _vID++;
                return _vID;
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // -1 signals that the query or the conversion failed.
            return -1;
        }

        /// <summary>
        /// انشاء سجل جديد من الجدول
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static RadVisit MatchRadVisit(DataRow dr)
        {
            // Fields are set directly, skipping the setters' checks. A row with a negative pID
            // still yields an object whose Is_valid is true.
            RadVisit _item = new RadVisit();
            try
            {
                // If a column is missing or won't convert, the fields after it keep their defaults
                // and the partly filled object is still returned.
                _item.vID = Convert.ToInt32(dr["vID"]);
                _item.pID = Convert.ToInt32(dr["pID"]);
                // The date passes through its text form, so it is parsed with the current culture.
                _item.vDate = Convert.ToDateTime(dr["vDate"].ToString());
                _item.vTransDoctor = dr["vTransDoctor"].ToString();
                _item.vTransDoctorSex = dr["vTransDoctorSex"].ToString();
                _item.vImgPath = dr["vImgPath"].ToString();

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _item;
        }

        /// <summary>
        /// .جلب جميع السجلات
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllRadVisitAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string _query = @" SELECT * FROM  RadVisit  ORDER BY vID ASC ";
                dt = DAL.TransDB.Instance.SelectDataTable(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Null when the query threw; otherwise a table that may have no rows.
            return dt;
        }

        /// <summary>
        ///  جلب جميع السجلات لمريض معين
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllRadVisitByPatientIDAsDataTable(int _pID)
        {
            DataTable dt = null;
            try
            {
                // Rows for one patient in vID order; an unknown pID gives an empty table.
                string _query = @" SELECT * FROM  RadVisit  Where pID=" + _pID + @"  ORDER BY vID ASC ";
                dt = DAL.TransDB.Instance.SelectDataTable(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return dt;
        }


        /// <summary>
        /// جلب زيارة
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static RadVisit GetRadVisitByID(int _id)
        {
            RadVisit _item = null;
            try
            {
                string _query = "SELECT * FROM RadVisit WHERE vID = " + _id;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(_query);
                // Only the first row is mapped. Null is returned when no row matches or on error.
                if (dt.Rows.Count > 0)
                {
                    _item = MatchRadVisit(dt.Rows[0]);
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _item;
        }

        /// <summary>
        /// اضافة زيارة
        /// </summary>
        /// <param name="_vis"></param>
        /// <returns></returns>
        public static bool AddRadVisit(RadVisit _vis)
        {
            bool _result = false;
            try
            {
                // No column list, so the values follow the table's column order: vID, pID, vDate,
                // vTransDoctor, vTransDoctorSex, vImgPath. The date text from GetDate is inserted
                // with no quotes added here.
                string _query = @"INSERT INTO RadVisit VALUES (" + _vis.vID + "," + _vis.pID + "," + BL.MyTools.GetDate(_vis.vDate) + ",'" + EscapeText(_vis.vTransDoctor) + "','" + EscapeText(_vis.vTransDoctorSex) + "','" + EscapeText(_vis.vImgPath) + "')";
                // Returns whatever ExecuteTrans reports; the false default is reached only on an
                // exception.
                return DAL.TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// اضافة زيارة وصورها وخصائص الزيارة
        /// </summary>
        /// <param name="_vis"></param>
        /// <returns></returns>
        public static bool AddRadVisitWithImages_Payment_Insurance(RadVisit _vis, List<VisitImages> _list, RadVisitPayment _pay, RadInsuranceDetails _inDe)
        {
            bool _result = false;
            try
            {
                // Ends in a semicolon so the image, payment and insurance statements appended next
                // are sent in the same ExecuteTrans call.
                string _query = @"INSERT INTO RadVisit VALUES (" + _vis.vID + "," + _vis.pID + "," + BL.MyTools.GetDate(_vis.vDate) + ",'" + EscapeText(_vis.vTransDoctor) + "','" + EscapeText(_vis.vTransDoctorSex) + "','" + EscapeText(_vis.vImgPath) + "');";
                _query = _query + VisitImages.AddImagesAndProp_Payment_Insurance_query(_vis.vID, _list, _pay, _inDe);
                // && short-circuits, so files are copied only after the database call returns
                // true; no delete list is passed. A false result can come from either step.
                return DAL.TransDB.Instance.ExecuteTrans(_query) && RadVisit.SaveImages(_vis.vImgPath, _list, null);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// تحديث زيارة وصورها وخصائص الزيارة
        /// </summary>
        /// <param name="_vis"></param>
        /// <param name="_list"></param>
        /// <returns></returns>
        public static bool UpdateRadVisitWithImages_Payment_Insurance(RadVisit _vis, List<VisitImages> _list, List<VisitImages> _deletedList, RadVisitPayment _pay, RadInsuranceDetails _inDe)
        {
            bool _result = false;
            try
            {
                // vID is not in SET; it only picks the row to change.
                string _query = @"UPDATE RadVisit SET  pID=" + _vis.pID + ", vDate=" + BL.MyTools.GetDate(_vis.vDate) + ", vTransDoctor = '" + EscapeText(_vis.vTransDoctor) + "',  vTransDoctorSex = '" + EscapeText(_vis.vTransDoctorSex) + "',  vImgPath = '" + EscapeText(_vis.vImgPath) + "'  WHERE vID = " + _vis.vID + " ; ";
                _query = _query + VisitImages.UpdateImagesAndProp_Payment_Insurance_query(_vis.vID, _list, _deletedList, _pay, _inDe);
                // Files are touched only after ExecuteTrans returns true. The delete list lets
                // SaveImages remove the files of images dropped from the visit.
                return DAL.TransDB.Instance.ExecuteTrans(_query) && RadVisit.SaveImages(_vis.vImgPath, _list, _deletedList);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// تحديث زيارة 
        /// </summary>
        /// <param name="_vis"></param>
        /// <returns></returns>
        public static bool UpdateRadVisit(RadVisit _vis, int _id)
        {
            bool _result = false;
            try
            {
                // The row is chosen by _id, not by _vis.vID, and vID itself is never changed.
                string _query = @"UPDATE RadVisit SET  pID=" + _vis.pID + ", vDate=" + BL.MyTools.GetDate(_vis.vDate) + ", vTransDoctor = '" + EscapeText(_vis.vTransDoctor) + "',  vTransDoctorSex = '" + EscapeText(_vis.vTransDoctorSex) + "',  vImgPath = '" + EscapeText(_vis.vImgPath) + "'  WHERE vID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// حذف زيارة
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static bool DeleteRadVisit(int _id)
        {
            bool _result = false;
            try
            {
                string _query = "DELETE FROM RadVisit WHERE vID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// حذف زيارات مريض
        /// </summary>
        /// <param name="_pID"></param>
        /// <returns></returns>
        public static bool DeleteRadVisitByPatientID(int _pID)
        {
            bool _result = false;
            try
            {
                // Removes every visit row with this pID in one statement.
                string _query = @"DELETE FROM RadVisit WHERE  pID=" + _pID + @" ";
                return DAL.TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

       /// <summary>
       /// التحقق من وجود بيانات تخص هذه الزيارة في جداول اخرى
       /// </summary>
       /// <param name="_id"></param>
       /// <returns></returns>
        public static bool CheckRadVisitExitsInDBTables(int _id)
        {
            bool _result = false;
            DataTable dt = null;
            try
            {
                // Only RadImages is checked; any image row for the visit makes the answer true.
                string _query = @"SELECT * FROM RadImages WHERE vID=" + _id + @"";
                dt = DAL.TransDB.Instance.SelectDataTable(_query);
                if (dt.Rows.Count > 0) { return true; }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // False both when no row is found and when the query throws.
            return _result;
        }

        /// <summary>
        ///  حفظ صورة جديدة
        /// </summary>
        /// <returns></returns>
        public static bool SaveImages(string path, List<VisitImages> _addlist, List<VisitImages> _deletelist)
        {
            try
            {
                // Creates the folder and any missing parents; an existing folder is left as it is.
                System.IO.Directory.CreateDirectory(path);

                //----------------------------------flush deleted images---------------------------------------
                if (_deletelist != null)
                {
                    for (int i = 0; i < _deletelist.Count; i++)
                    {
                        // Only the file name of the stored path is kept, so deletion targets this
                        // visit's folder whatever folder the path named. A file that is already
                        // missing is skipped.
                        if (System.IO.File.Exists(path + "/" + System.IO.Path.GetFileName(_deletelist[i].imgPath)))
                        {
                            System.IO.File.Delete(path + "/" + System.IO.Path.GetFileName(_deletelist[i].imgPath));
                        }
                    }
                }

                //------------------------------------save new images--------------------------------------------
                if (_addlist != null)
                {
                    for (int i = 0; i < _addlist.Count; i++)
                    {
                        // Only items tagged "New" are copied, unless the source already is the
                        // target file written below (imgID plus extension).
                        if (_addlist[i].tag == "New" && System.IO.Path.GetFullPath(_addlist[i].imgPath ?? "") != System.IO.Path.GetFullPath(path + "/" + _addlist[i].imgID + System.IO.Path.GetExtension(_addlist[i].imgPath)))
                        {
                            // Target name is imgID plus source extension, e.g. imgID 7 from
                            // "scan.jpg" becomes "7.jpg"; overwrite is on. A null source becomes
                            // "", which throws.
                            System.IO.File.Copy(_addlist[i].imgPath ?? "", path + "/" + _addlist[i].imgID + System.IO.Path.GetExtension(_addlist[i].imgPath), true);
                        }
                    }
                }
                // True means every delete and copy finished. On an exception, files already
                // handled stay changed and false is returned.
                return true;
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); return false; }
        }


        /// <summary>
        /// عدد السجلات في هذا الجدول
        /// </summary>
        /// <returns></returns>
        public static int GetRadVisitCount()
        {
            try
            {
                string _query = @"SELECT COUNT(vID) FROM RadVisit ";
                Object _result = DAL.TransDB.Instance.SelectScaler(_query);
                // A zero count falls through to the same 0 that an error returns.
                if (_result != null && Convert.ToInt32(_result) > 0)
                {
                    return Convert.ToInt32(_result);
                }

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return 0;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Doubles single quotes so the text can be placed inside a query literal.
        /// </summary>
        /// <param name="_text"></param>
        /// <returns></returns>
        private static string EscapeText(string _text)
        {
            // For example, O'Neil becomes O''Neil. Null stays null, and joining null into the
            // query gives the empty literal ''.
            return _text == null ? null : _text.Replace("'", "''");
        }

        #endregion Private Methods

    }

}
