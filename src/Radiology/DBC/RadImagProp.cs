/*
 * Maps rows of the RadImagProp table, each linking an image (imgID) to a property id (propID) with
 * a text value. Plain properties hold the four columns. The static methods read the rows for one
 * image, either as a raw DataTable or converted to objects, and build insert SQL text for a caller
 * to run instead of executing it. New ids come from the current maximum plus one, so a caller gets
 * an id, fills the object, then asks for the insert text. Every database method catches its own
 * exceptions, passes them to BL.MyTools.ShowError and returns a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using BL;

namespace ClinicApp.Radiology.DBC
{
    public   class RadImagProp
    {

        #region Properties

        private int id ;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private int imgID;

        public int ImgID
        {
            get { return imgID; }
            set { imgID = value; }
        }
        private int propID ;

        public int PropID
        {
            get { return propID; }
            set { propID = value; }
        }
       
        private string value ;

        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        private bool is_valid;

        public bool Is_valid
        {
            get { return is_valid; }
                    
        }

        private string validation_text;

        public string Validation_text
        {
            get { return validation_text; }
                    
        }
        #endregion

        #region constructor
        /// <summary>
        /// Is_valid has no setter and nothing in this class clears it, so these objects always
        /// report valid.
        /// </summary>
        public RadImagProp() { this.is_valid = true; }
        #endregion
        
        #region Database

        /// <summary>
        /// Returns MAX(id)+1. An empty table makes ISNULL give 0, so the result is 1; a maximum of
        /// 41 gives 42. Returns -1 if the query or the conversion throws.
        /// </summary>
        public static int GetNewRadImagPropID()
        {
            int id = 0;
            try
            {
                string _sqlSelectData = "SELECT ISNULL(MAX(id),0)  FROM RadImagProp";
                id = Convert.ToInt32(TransDB.Instance.SelectScaler(_sqlSelectData));
                id = id + 1;
                return id;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return -1;
        }

        /// <summary>
        /// Returns a positional INSERT of (id, imgID, propID, value) that starts with a space and
        /// ends in "; ", so several can be joined into one batch. Single quotes in the value are
        /// doubled, so it's becomes 'it''s', and a null value is written as ''. Returns a single
        /// space if building fails.
        /// </summary>
        public static string AddRadImagProp_query(RadImagProp _imgProp)
        {
            string _resault = " ";       

            try
            {
                _resault = " INSERT INTO RadImagProp VALUES ("
                                + _imgProp.id + ","
                                + _imgProp.imgID + ","
                                + _imgProp.propID + ",'"
                                + (_imgProp.value ?? string.Empty).Replace("'", "''")
                                + "'); ";

                        
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _resault;
        }

        /// <summary>
        /// Returns the rows for one image ordered by propID, or null when the query throws.
        /// </summary>
        public static DataTable GetAllRadImagPropByImageIDAsDataTable(int _imgID)
        {          

            DataTable table = null;

            try
            {
                string _SqlSelect = " SELECT * FROM  RadImagProp   WHERE imgID=" + _imgID + "  ORDER BY propID ASC ";
                table = TransDB.Instance.SelectDataTable(_SqlSelect);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return table;
        }

        /// <summary>
        /// Runs the same query, but copies each row straight into the private fields. If a row
        /// fails to convert, the exception is reported and the list holds only the rows converted
        /// before it. The list itself is never null.
        /// </summary>
        public static List<RadImagProp> GetAllRadImagPropByImageIDAsList(int _imgID)
        {
            DataTable table = null;
            RadImagProp tmp_prop;
            List<RadImagProp> props = new List<RadImagProp>();
            try
            {
                string _SqlSelect = " SELECT * FROM  RadImagProp   WHERE imgID=" + _imgID + "  ORDER BY propID ASC ";
                table = TransDB.Instance.SelectDataTable(_SqlSelect);

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    tmp_prop = new RadImagProp();
                    tmp_prop.id = Convert.ToInt32(table.Rows[i]["id"].ToString());
                    tmp_prop.imgID = Convert.ToInt32(table.Rows[i]["imgID"].ToString());
                    tmp_prop.propID = Convert.ToInt32(table.Rows[i]["propID"].ToString());
                    tmp_prop.value = table.Rows[i]["value"].ToString();            

                    props.Add(tmp_prop);
                }

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return props;
        }
        #endregion
    }
}
