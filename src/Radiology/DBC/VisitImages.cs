/*
 * Builds one SQL batch string that saves a visit's images with their property rows, payment
 * details and insurance details, without running it. Each builder asks RadImagProp, RadImages and
 * RadVisitPaymentDetails for a starting ID once, then counts up locally for every row it adds. It
 * writes the chosen IDs back into the VisitImages and RadImagProp objects it was given. The Add
 * builder writes everything as new. The Update builder first deletes removed images, then inserts,
 * rewrites or leaves each image by its tag, and rebuilds the payment lines for the whole list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DAL;
using BL;

namespace ClinicApp.Radiology.DBC
{
    public class VisitImages
    {
        /// <summary>
        /// imgID holds the image's numeric ID as text; the builders overwrite it for new images and
        /// read it back with int.Parse or Convert.ToInt32.
        /// </summary>
        public string imgID;
        public int imgType;
        public int imgSubType;
        public string imgDiag;
        public int index;
        public string imgPath;
        /// <summary>
        /// tag steers the Update builder: "New" inserts the image, "update" rewrites it, and any
        /// other value leaves its row as stored.
        /// </summary>
        public string tag;
        public List<RadImagProp> imgProp;
        /// <summary>
        /// A payPrice of -1 means the image gets no payment line; any other value adds one when a
        /// payment object is given.
        /// </summary>
        public float payPrice;
        public string payNote;

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Payment and insurance statements come first, then each image's row, its properties and,
        /// when priced, its payment line. Example: with starting IDs 10 for images and 50 for
        /// properties, two images with two and one properties become images 10 and 11 with
        /// properties 50, 51 and 52.
        /// </summary>
        public static string AddImagesAndProp_Payment_Insurance_query(int vID
            , List<VisitImages> _list, RadVisitPayment _pay, RadInsuranceDetails _inDe)
        {
            string q = " ";
            int p_id = RadImagProp.GetNewRadImagPropID();
            int id = RadImages.GetNewRadImagesID();
            int pm_id = RadVisitPaymentDetails.GetNewRadVisitPaymentDetailsID();
            try
            {
                if (_pay != null)
                {
                    q += RadVisitPayment.AddRadVisitPayment_query(_pay);
                }
                if (_inDe != null)
                {
                    q += RadInsuranceDetails.AddRadInsuranceDetails_query(_inDe);
                }
                foreach (var img in _list)
                {
                    img.imgID = id.ToString();
                    q += @" INSERT INTO RadImages VALUES (" + img.imgID + @"," + vID + @",'" + SqlText(img.imgDiag) + @"',"
                        + img.imgType + "," + img.imgSubType + "); ";
                    foreach (var ii in img.imgProp)
                    {
                        ii.Id = p_id;
                        // ImgID is set from the ID just assigned, linking each property row to the
                        // image inserted earlier in the same batch.
                        ii.ImgID = Convert.ToInt32(img.imgID);
                        q += RadImagProp.AddRadImagProp_query(ii);
                        p_id++;
                    }
                    if (_pay != null && img.payPrice != -1)
                    {
                        // The column order is ID, payment, image, subtype, price, note. The float
                        // is written in the invariant culture.
                        q += @" INSERT INTO RadVisitPaymentDetails VALUES(" + pm_id + @","
                            + _pay.PID + @"," + img.imgID + @"," + img.imgSubType
                            + @"," + img.payPrice.ToString(CultureInfo.InvariantCulture) + @",'" + SqlText(img.payNote) + @"'); ";
                        pm_id++;
                    }
                    id++;
                }
            }
            catch (Exception)
            {
                // A partial batch must not run: the caller shows the error and saves nothing.
                throw;
            }
            return q;
        }

        /// <summary>
        /// Statements run in string order: deletes of removed images, then payment and insurance,
        /// then the images in list order, so the payment-detail clear lands before any payment line
        /// is inserted again.
        /// </summary>
        public static string UpdateImagesAndProp_Payment_Insurance_query(int vID
            , List<VisitImages> _list, List<VisitImages> _deletedList, RadVisitPayment _pay, RadInsuranceDetails _inDe)
        {
            string q = " ";
            int p_id = RadImagProp.GetNewRadImagPropID();
            int id = RadImages.GetNewRadImagesID();
            int pm_id = RadVisitPaymentDetails.GetNewRadVisitPaymentDetailsID();
            try
            {
                foreach (var img in _deletedList)
                {
                    int delImgID = int.Parse(img.imgID);
                    // The image row is matched by mID and its properties by imgID; this loop
                    // itself removes no payment detail rows.
                    q += @" DELETE FROM RadImages WHERE mID=" + delImgID + @" ; ";
                    q += @" DELETE FROM RadImagProp WHERE imgID=" + delImgID + @";";
                }
                if (_pay != null)
                {
                    // Is_Exist chooses between update and insert for the payment, and its payment
                    // details are then cleared so that every priced image in the list, new,
                    // updated or unchanged, is inserted again below.
                    if (_pay.Is_Exist())
                        q += RadVisitPayment.UpdateRadVisitPayment_query(_pay);
                    else
                        q += RadVisitPayment.AddRadVisitPayment_query(_pay);
                    q += RadVisitPaymentDetails.DeleteRadVisitPaymentDetailsByPaymentID(_pay.PID);
                }
                if (_inDe != null)
                {
                    // Insurance follows the same update-or-insert choice, but nothing of it is
                    // cleared first.
                    if (_inDe.Is_Exist())
                        q += RadInsuranceDetails.UpdateRadInsuranceDetails_query(_inDe);
                    else
                        q += RadInsuranceDetails.AddRadInsuranceDetails_query(_inDe);
                }
                foreach (var img in _list)
                {
                    // Images with any other tag are unchanged: their rows and properties stay.
                    if (img.tag == "New")
                    {
                        img.imgID = id.ToString();
                        q += @" INSERT INTO RadImages VALUES (" + img.imgID + @"," + vID
                            + @",'" + SqlText(img.imgDiag) + @"'," + img.imgType + "," + img.imgSubType + "); ";
                        if (_pay != null && img.payPrice != -1)
                        {
                            q += @" INSERT INTO RadVisitPaymentDetails VALUES(" + pm_id + @"," + _pay.PID + @"," + img.imgID
                                + @"," + img.imgSubType + @"," + img.payPrice.ToString(CultureInfo.InvariantCulture) + @",'" + SqlText(img.payNote) + @"'); ";
                            pm_id++;
                        }
                    }
                    else if (img.tag == "update")
                    {
                        int updImgID = int.Parse(img.imgID);
                        q += @" UPDATE RadImages SET  vID=" + vID + @", mDiagnosis = '" + SqlText(img.imgDiag)
                            + @"',  typeID=" + img.imgType + @", subTypeID=" + img.imgSubType + @"  WHERE mID = " + updImgID + " ; ";
                        // The updated image's old properties are removed here and its current ones
                        // are written after this branch, together with those of new images.
                        q += @" DELETE FROM RadImagProp WHERE imgID=" + updImgID + @"; ";
                        if (_pay != null && img.payPrice != -1)
                        {
                            // An updated image keeps its stored ID, so its payment line uses
                            // updImgID rather than the image counter.
                            q += @" INSERT INTO RadVisitPaymentDetails VALUES(" + pm_id + @"," + _pay.PID + @"," + updImgID
                                + @"," + img.imgSubType + @"," + img.payPrice.ToString(CultureInfo.InvariantCulture) + @",'" + SqlText(img.payNote) + @"'); ";
                            pm_id++;
                        }
                    }
                    else if (_pay != null && img.payPrice != -1)
                    {
                        // An unchanged image keeps its row and properties; only its payment line,
                        // deleted above, is inserted again.
                        q += @" INSERT INTO RadVisitPaymentDetails VALUES(" + pm_id + @"," + _pay.PID + @"," + int.Parse(img.imgID)
                            + @"," + img.imgSubType + @"," + img.payPrice.ToString(CultureInfo.InvariantCulture) + @",'" + SqlText(img.payNote) + @"'); ";
                        pm_id++;
                    }
                    // New and updated images write their properties; an unchanged image's stay as
                    // stored. imgID must hold a number, else int.Parse and Convert throw and no
                    // batch is returned.
                    if (img.tag == "New" || img.tag == "update")
                        foreach (var ii in img.imgProp)
                        {
                            ii.Id = p_id;
                            ii.ImgID = Convert.ToInt32(img.imgID);
                            q += RadImagProp.AddRadImagProp_query(ii);
                            p_id++;
                        }
                    // The image counter advances for every image, not only new ones: with a
                    // starting ID of 10 and a list of an unchanged image followed by a new one,
                    // the new image gets 11.
                    id++;
                }
            }
            catch (Exception)
            {
                // A partial batch must not run: the caller shows the error and saves nothing.
                throw;
            }
            return q;
        }
    }
}
