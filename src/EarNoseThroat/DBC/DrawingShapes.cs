/*
 * Keeps audiogram marks in memory and moves them to and from the EarAudioGraphPoints table. Shape
 * holds one mark: position, width, colour, a running number, an ear number and a type text. Shapes
 * keeps three lists, which GetShapesByGraphID fills from rows whose earID is 1, 2 or 3. The
 * per-list add, lookup and remove methods edit them, and AddShapes_query and
 * DeleteShapesByGraphID_query turn them back into SQL text that the caller runs. ShallowCopy gives
 * a copy whose lists and marks can be edited without touching the source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using DAL;
namespace ClinicApp.EarNoseThroat.DBC
{
    /// <summary>
    /// One mark on the graph. Every member is a value type or a string, so a MemberwiseClone copy
    /// shares nothing that can be changed through the other. ShapeNumber is not written to the
    /// database; on load it is the mark's 1-based place among rows of the same earID, in the order
    /// the query returns them.
    /// </summary>
    public class Shape
    {
        /// <summary>
        /// Nothing is checked. S, N and t are stored as given, so callers keep ShapeNumber in step
        /// with the list's numbering and N equal to the ear number of the list the mark goes into.
        /// </summary>
        public Shape(Point L, int W, Color C, int S,int N,String t)
        {
            Location = L;
            Width = W;
            Colour = C;
            ShapeNumber = S;
            num_ear = N; 
            type = t;
        }
        public Point Location
        {
            get;
            set;
        }
        public int Width
        {
            get;
            set;
        }
        public Color Colour
        {
            get;
            set;
        }
        public int ShapeNumber
        {
            get;
            set;
        }
        public int num_ear
        {
            get;
            set;
        }
        public string type
        {
            get;
            set;
        }

        public Shape ShallowCopy()
        {
            return ((Shape)this.MemberwiseClone());
        }
    }
    /// <summary>
    /// Holds the marks of one graph in three lists, filled on load by ear number 1, 2 and 3. The
    /// lists are public fields that the constructor creates empty. The unsuffixed methods
    /// (NumberOfShapes, GetShape, RemoveShape and the others) work on right_ear_Shapes only.
    /// </summary>
    public class Shapes
    {
        public List<Shape> right_ear_Shapes;//List of shapes
        public List<Shape> left_ear_Shapes;
        public List<Shape> therd_ear_Shapes;

        /// <summary>
        /// Appends the graph's points without clearing the lists first, so calling it twice on one
        /// Shapes doubles the marks. Each list numbers its own marks from 1: rows with earID 1, 2,
        /// 1 give right marks 1 and 2 and left mark 1. Rows with any other earID are skipped. On a
        /// failed query or conversion the error is shown and the marks read so far stay.
        /// </summary>
        public void GetShapesByGraphID(int _graphID)
        {            
            try
            {
                DataTable dt = new DataTable();
                string query = "SELECT * FROM EarAudioGraphPoints WHERE graphID = " + _graphID;
                dt = TransDB.Instance.SelectDataTable(query);
               
                int index1 = 0;
                int index2 = 0;
                int index3 = 0;
                
                foreach(DataRow dr in dt.Rows)
                {
                    if (Convert.ToInt32(dr["earID"].ToString()) == 1)
                    {
                      NewShape(new Point(Convert.ToInt32(dr["pointX"].ToString()), Convert.ToInt32(dr["pointY"].ToString())),
                                Convert.ToInt32(dr["width"].ToString()),
                                Color.FromName(dr["color"].ToString()),
                                ++index1, Convert.ToInt32(dr["earID"].ToString()), dr["type"].ToString()
                               );
                    }
                    if (Convert.ToInt32(dr["earID"].ToString()) == 2)
                    {
                        left_ear_NewShape(new Point(Convert.ToInt32(dr["pointX"].ToString()), Convert.ToInt32(dr["pointY"].ToString())),
                                            Convert.ToInt32(dr["width"].ToString()),
                                            Color.FromName(dr["color"].ToString()),
                                             ++index2, Convert.ToInt32(dr["earID"].ToString()),dr["type"].ToString()
                                              );
                    }
                    if (Convert.ToInt32(dr["earID"].ToString()) == 3)
                    {
                        therd_ear_NewShape(new Point(Convert.ToInt32(dr["pointX"].ToString()), Convert.ToInt32(dr["pointY"].ToString())),
                                            Convert.ToInt32(dr["width"].ToString()),
                                            Color.FromName(dr["color"].ToString()),
                                             ++index3, Convert.ToInt32(dr["earID"].ToString()), dr["type"].ToString()
                                              );
                    }
                }
           }
           catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Builds one INSERT per mark across all three lists as a single batch. VALUES is
        /// positional (graph id, num_ear, X, Y, colour name, width, type), so it depends on the
        /// table's column order. On an exception, such as a list set to null, the error is shown
        /// and an empty string comes back, which drops every point from the batch.
        /// </summary>
        public String AddShapes_query(int _graphID)
        {
            // Starts with a space, so an empty Shapes still returns text that adds nothing when
            // appended to a batch.
            String query=" ";
            try
            {
                foreach (Shape Sh in right_ear_Shapes)
                {
                    query += " INSERT INTO EarAudioGraphPoints VALUES (";
                    query += _graphID + ",";
                    // The mark's own num_ear is stored, not the list it sits in, and on reload the
                    // mark goes to the list matching this value.
                    query += Sh.num_ear + ",";
                    query += Sh.Location.X + ",";
                    query += Sh.Location.Y + ",";
                    query += "'" + SqlText(Sh.Colour.Name) + "',";
                    query += Sh.Width + ",";
                    query += "'" + SqlText(Sh.type) + "'); ";                                     
                }
                foreach (Shape Sh in left_ear_Shapes)
                {  
                    query += " INSERT INTO EarAudioGraphPoints VALUES (";
                    query += _graphID + ",";
                    query += Sh.num_ear + ",";
                    query += Sh.Location.X + ",";
                    query += Sh.Location.Y + ",";
                    query += "'" + SqlText(Sh.Colour.Name) + "',";
                    query += Sh.Width + ",";
                    query += "'" + SqlText(Sh.type) + "'); ";
                }
                foreach (Shape Sh in therd_ear_Shapes)
                {
                    query += " INSERT INTO EarAudioGraphPoints VALUES (";
                    query += _graphID + ",";
                    query += Sh.num_ear + ",";
                    query += Sh.Location.X + ",";
                    query += Sh.Location.Y + ",";
                    query += "'" + SqlText(Sh.Colour.Name) + "',";
                    query += Sh.Width + ",";
                    query += "'" + SqlText(Sh.type) + "'); ";
                }
               
                return query;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return "";
        }

        public String DeleteShapesByGraphID_query(int _graphID)
        {
            // Removes the graph's points, so the update and delete batches replace them.
            return " DELETE FROM EarAudioGraphPoints WHERE graphID = " + _graphID + " ; ";
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s inside the quoted literal; null becomes
        /// an empty string.
        /// </summary>
        private static string SqlText(string _value)
        {
            return _value == null ? "" : _value.Replace("'", "''");
        }


        #region right_ear_


        public Shapes()
        {
            right_ear_Shapes = new List<Shape>();
            left_ear_Shapes = new List<Shape>();
            therd_ear_Shapes = new List<Shape>();            
        }

        /// <summary>
        /// MemberwiseClone copies only the list references, so each list is replaced with a new
        /// list of copied marks. Without that, adding or removing on the copy would change the
        /// source. Since Shape holds only values and strings, editing a copied mark does not reach
        /// the source either.
        /// </summary>
        public Shapes ShallowCopy()
        {
            Shapes other = (Shapes)this.MemberwiseClone();
            other.left_ear_Shapes = ShallowCopyShapeList(this.left_ear_Shapes);
            other.right_ear_Shapes = ShallowCopyShapeList(this.right_ear_Shapes);
            other.therd_ear_Shapes = ShallowCopyShapeList(this.therd_ear_Shapes);
            return other;
        }

        public List<Shape> ShallowCopyShapeList(List<Shape> _tempSh)
        {
            List<Shape> _Sh = new List<Shape>();
            foreach (Shape _temp in _tempSh)
            {
                _Sh.Add(_temp.ShallowCopy());
            }
            return _Sh;
        }

        /// <summary>
        /// Counts right_ear_Shapes only; the other lists are counted by NumberOf_left_ear_Shapes
        /// and NumberOf_therd_ear_Shapes.
        /// </summary>
        public int NumberOfShapes()//Returns the number of shapes contained within the list
        {
            return right_ear_Shapes.Count;
        }

        /// <summary>
        /// Uses an exact, case-sensitive comparison of the type text on right_ear_Shapes and
        /// returns 0 when no mark matches.
        /// </summary>
        public int num_of_shape_by_type(String t)
        {
            int counter=0;
            for (int i = 0; i < right_ear_Shapes.Count; i++)
            {
                if (right_ear_Shapes[i].type == t)
                { counter++; }
            }
            return counter;
        }
        
        public void NewShape(Point L, int W, Color C, int S,int N,String t)//Creates a new Shape and adds it to the end of the list
        {
            right_ear_Shapes.Add(new Shape(L, W, C, S,N,t));
        }
        
        /// <summary>
        /// Index is 0-based and is not ShapeNumber, which starts at 1. An index outside the list
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public Shape GetShape(int Index)
        {
            return right_ear_Shapes[Index];
        }

        /// <summary>
        /// Returns the stored object, not a copy, so changing it changes the list; null when no
        /// mark has that type.
        /// </summary>
        public Shape get_first_shape_by_type(String t)//Returns the first Shape of the specified type
        {
            for (int i = 0; i < right_ear_Shapes.Count; i++)
            {
                if (right_ear_Shapes[i].type == t) 
                { 
                    return right_ear_Shapes[i]; 
                }
            }
            return null;
        }

        /// <summary>
        /// Removes every mark in right_ear_Shapes that lies strictly within threshold of L on both
        /// axes and has num_ear equal to era_num, so one call can remove several close marks. With
        /// threshold 5 and L at (100,50), a mark at (103,48) goes, since 3 and 2 are below 5. One
        /// at (105,50) stays, since 5 is not below 5.
        /// </summary>
        public void RemoveShape(Point L,float threshold,int era_num)
        {         
            for (int i = 0; i < right_ear_Shapes.Count; i++)
            {               
                        if(Math.Abs(L.X-right_ear_Shapes[i].Location.X)<threshold)
                        {
                            if (Math.Abs(L.Y - right_ear_Shapes[i].Location.Y) < threshold&&right_ear_Shapes[i].num_ear == era_num)
                            {
                                right_ear_Shapes.RemoveAt(i);
                                // ShapeNumber of later marks is lowered by one after a removal.
                                for (int j=i;j<right_ear_Shapes.Count;j++)
                                {
                                    right_ear_Shapes[j].ShapeNumber=right_ear_Shapes[j].ShapeNumber-1;
                                }
                                // After RemoveAt the next mark has moved into index i, so stepping
                                // back makes the loop test it instead of skipping it. Marks
                                // numbered 1,2,3,4 with 2 removed end up as 1,2,3.
                                i--;
                            }
                        }
            }
        }
        #endregion

        #region left_ear_

        /// <summary>
        /// The left_ear_ methods mirror the right_ear_ ones on left_ear_Shapes, with the same
        /// matching and numbering rules.
        /// </summary>
        public int NumberOf_left_ear_Shapes()//Returns the number of shapes contained within the list
        {
            return left_ear_Shapes.Count;
        }

        public int num_of_shape_by_type_left(String t)
        {
            int counter = 0;
            for (int i = 0; i < left_ear_Shapes.Count; i++)
            {
                if (left_ear_Shapes[i].type == t)
                { counter++; }
            }
            return counter;
        }
        
        public void left_ear_NewShape(Point L, int W, Color C, int S, int N, String t)//Creates a new Shape and adds it to the end of the list
        {
            left_ear_Shapes.Add(new Shape(L, W, C, S, N, t));
        }
        
        public Shape left_ear_GetShape(int Index)
        {
            return left_ear_Shapes[Index];
        }

        public Shape get_first_shape_by_type_left(String t)//Returns the first Shape of the specified type
        {
            for (int i = 0; i < left_ear_Shapes.Count; i++)
            {
                if (left_ear_Shapes[i].type == t)
                {
                    return left_ear_Shapes[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Same rule as RemoveShape: distance strictly below threshold on both axes, matching ear
        /// number, later marks renumbered down by one and the index stepped back.
        /// </summary>
        public void left_ear_RemoveShape(Point L, float threshold, int era_num)
        {
            for (int i = 0; i < left_ear_Shapes.Count; i++)
            {
                if (Math.Abs(L.X - left_ear_Shapes[i].Location.X) < threshold)
                {
                    if (Math.Abs(L.Y - left_ear_Shapes[i].Location.Y) < threshold && left_ear_Shapes[i].num_ear == era_num)
                    {
                        left_ear_Shapes.RemoveAt(i);
                        for (int j = i; j < left_ear_Shapes.Count; j++)
                        {
                            left_ear_Shapes[j].ShapeNumber = left_ear_Shapes[j].ShapeNumber - 1;
                        }
                        i--;
                    }
                }
            }
        }
        #endregion

        #region therd_ear_

        public int NumberOf_therd_ear_Shapes()//Returns the number of shapes contained within the list
        {
            return therd_ear_Shapes.Count;
        }

        public int num_of_shape_by_type_therd(String t)
        {
            int counter = 0;
            for (int i = 0; i < therd_ear_Shapes.Count; i++)
            {
                if (therd_ear_Shapes[i].type == t)
                { counter++; }
            }
            return counter;
        }
        
        public void therd_ear_NewShape(Point L, int W, Color C, int S, int N, String t)//Creates a new Shape and adds it to the end of the list
        {
            therd_ear_Shapes.Add(new Shape(L, W, C, S, N, t));
        }
        
        public Shape therd_ear_GetShape(int Index)
        {
            return therd_ear_Shapes[Index];
        }

        public Shape get_first_shape_by_type_therd(String t)//Returns the first Shape of the specified type
        {
            for (int i = 0; i < therd_ear_Shapes.Count; i++)
            {
                if (therd_ear_Shapes[i].type == t)
                {
                    return therd_ear_Shapes[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Same removal and renumbering rule as RemoveShape, applied to therd_ear_Shapes.
        /// </summary>
        public void therd_ear_RemoveShape(Point L, float threshold, int era_num)
        {
            for (int i = 0; i < therd_ear_Shapes.Count; i++)
            {
                if (Math.Abs(L.X - therd_ear_Shapes[i].Location.X) < threshold)
                {
                    if (Math.Abs(L.Y - therd_ear_Shapes[i].Location.Y) < threshold && therd_ear_Shapes[i].num_ear == era_num)
                    {
                        therd_ear_Shapes.RemoveAt(i);
                        for (int j = i; j < therd_ear_Shapes.Count; j++)
                        {
                            therd_ear_Shapes[j].ShapeNumber = therd_ear_Shapes[j].ShapeNumber - 1;
                        }
                        i--;
                    }
                }
            }
        }
        #endregion
    }
}
