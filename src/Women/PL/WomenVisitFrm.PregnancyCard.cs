/*
 * Fills the pregnancy section of the women's visit form from a VisitWomenProps record and gives
 * its fields keyboard shortcuts. GetLastwomenpregnancVisitInfo loads a record by patient id alone.
 * When that record flags a pregnancy, it also works out the days left and the current week from
 * the expected-birth picker. GetwomenpregnancVisitInfo loads the record for a patient and visit
 * pair and copies the same fields without any calculation, and both loaders blank the text and
 * combo fields when no record comes back. The KeyDown handlers map F8, F10 and F4 to btn_save,
 * btn_new and btn_close and turn Enter into Tab, while the KeyPress handlers skip Enter and Tab
 * and pass every other character to BL.MyTools.KeyPressEnter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClinicApp.DBC;
using BL;

namespace ClinicApp.Women.PL
{
    public partial class WomenVisitFrm : Form
    {
        /// <summary>
        /// Enter and Tab return before the helper is called, so only other characters reach
        /// BL.MyTools.KeyPressEnter. Here it is called in its four-argument form with Color.Azure
        /// and true, the same form used for the pregnancy text boxes further down.
        /// </summary>
        private void txt_pulse_KeyPress(object sender, KeyPressEventArgs e)

        {

            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;

           

            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }

        /// <summary>
        /// Loads a pregnancy record by patient id and pushes it into the pregnancy card. When the
        /// record says a pregnancy exists, it also fills the two calculated labels for days left
        /// and current week, which GetwomenpregnancVisitInfo never writes.
        /// </summary>
        private void GetLastwomenpregnancVisitInfo( int _pID)
        {
            try
            {
                // A null result is the no-record case and sends control to the else branch below,
                // which blanks the text and combo fields.
                VisitWomenProps _visitWomenProps = VisitWomen.GetLastwomenpregnancVisitInfo(_pID);
                if (_visitWomenProps != null)
                {
                    // Lastbirdth, Reminderdays, Reminderdweeks and Weekpregnan are turned into
                    // text with ToString, while the string properties are assigned as they are.
                    // The assignments run top to bottom, so this order is also the order in which
                    // a failure stops the filling.
                    ckx_pregnancyexist.Checked = _visitWomenProps.pregnancexist;
                    txt_lastPregnancy.Text = _visitWomenProps.LastPregnancies;

                    txt_lastPregnanyear.Text = _visitWomenProps.LastPregnanc;

                    txt_lastbirth.Text = _visitWomenProps.Lastbirdth.ToString();

                    // Setting DateTimePicker.Value to a date outside the picker's MinDate to
                    // MaxDate range throws ArgumentOutOfRangeException. When that happens, the
                    // controls set above keep their new values and those below keep what they
                    // showed before.
                    dtp_lastmenstruation.Value = _visitWomenProps.Lastmenstruation;

                    dtp_birthexpected.Value = _visitWomenProps.Expectedbirth;

                    dtp_lastcheckdate.Value = _visitWomenProps.Lastchekdate;

                    txt_daysreminder.Text = _visitWomenProps.Reminderdays.ToString();

                    txt_weeksreinder.Text = _visitWomenProps.Reminderdweeks.ToString();

                    txt_weekPreg.Text = _visitWomenProps.Weekpregnan.ToString();


                    cb_Edema.Text = _visitWomenProps.Edema;

                    cb_bmovement.Text = _visitWomenProps.bmovement;
                    txt_bfirstmovement.Text = _visitWomenProps.bfirstmovement;
                    cb_bsex.Text = _visitWomenProps.bsex;
                    cb_bSD.Text = _visitWomenProps.bsd;
                    cb_bNST.Text = _visitWomenProps.bnst;
                    txt_bnumbers.Text = _visitWomenProps.bnumber;
                    cb_buterusbot.Text = _visitWomenProps.buterusbot;
                    txt_bheartbeat.Text = _visitWomenProps.bheartbeat;
                    cb_bset.Text = _visitWomenProps.bset;
                    cb_bplacenta.Text = _visitWomenProps.bplacenta;
                    txt_bmaturation.Text = _visitWomenProps.bmaturation;
                    txt_buterustall.Text = _visitWomenProps.buterustall;
                    txt_bliqidamount.Text = _visitWomenProps.bliquidamount;
                    txt_bweight.Text = _visitWomenProps.bweight;

                    //حساب الأيام المتبقية من تاريخ الولادة 

                    if (_visitWomenProps.pregnancexist)
                    {
                        // DateTime.Now carries the time of day, so the subtraction below is
                        // measured from this moment rather than from midnight.
                        DateTime now = DateTime.Now;
                        // The date is read back from the picker that was just set, not from the
                        // record, so the calculation uses whatever value the control now holds.
                        DateTime expectedBirth = dtp_birthexpected.Value;


                        TimeSpan timeLeft = expectedBirth.Subtract(now);
                        // TimeSpan.Days keeps only whole days and truncates toward zero. An
                        // expected birth 10 days and 5 hours away gives 10, one 20 hours away
                        // gives 0, and a past date gives zero or a negative number.
                        int daysLeft = timeLeft.Days;
                        // Only a strictly positive count updates the labels. For 0 or less,
                        // neither label is written on this call, so both keep their earlier text
                        // and colour.
                        if (daysLeft > 0)
                        {
                            // The label shows the whole-day count itself, for example 10 in the
                            // 10-days-5-hours case above.
                            lbl_caldaysreminder.Text = daysLeft.ToString();
                            // Inside this branch daysLeft is already at least 1, so the lower bound
                            // always holds; Red means 1 to 13 days left.
                            if (daysLeft < 14 && daysLeft > -1)
                                lbl_caldaysreminder.BackColor = System.Drawing.Color.Red;
                            else
                                lbl_caldaysreminder.BackColor = System.Drawing.Color.Green;

                            // Counts back from a 280-day term and divides by 7 with integer
                            // division. For example, 100 days left gives 180 / 7 = 25, 3 days left
                            // gives 277 / 7 = 39, and 270 days left gives 10 / 7 = 1.
                            int currentWeek = (280 - daysLeft) / 7;
                            lbl_calcurrentweek.Text = currentWeek.ToString();
                            // Red marks a week below 2, which happens once daysLeft is 267 or more
                            // (280 - 267 = 13, and 13 / 7 = 1), while 266 gives 14 / 7 = 2 and
                            // green. Above 280 the numerator is negative and the division
                            // truncates toward zero, so 300 days gives -20 / 7 = -2, which is also
                            // red.
                            if (currentWeek < 2)
                                lbl_calcurrentweek.BackColor = System.Drawing.Color.Red;
                            else
                                lbl_calcurrentweek.BackColor = System.Drawing.Color.Green;
                        }
                        
                    }

                }
                else
                {
                    // With no record, only the text boxes and combo boxes are blanked.
                    // ckx_pregnancyexist, the three date pickers and the two calculated labels are
                    // left as they were.
                    txt_lastPregnancy.Text = "";
                    txt_lastPregnanyear.Text = "";

                    txt_lastbirth.Text = "";
                    txt_daysreminder.Text = "";
                    txt_weeksreinder.Text = "";
                    txt_weekPreg.Text = "";
                    cb_Edema.Text = "";
                    cb_bmovement.Text = "";
                    txt_bfirstmovement.Text = "";
                    cb_bsex.Text = "";
                    cb_bSD.Text = "";
                    cb_bNST.Text = "";
                    txt_bnumbers.Text = "";
                    cb_buterusbot.Text = "";
                    txt_bheartbeat.Text = "";
                    cb_bset.Text = "";
                    cb_bplacenta.Text = "";
                    txt_bmaturation.Text = "";
                    txt_buterustall.Text = "";
                    txt_bliqidamount.Text = "";
                    txt_bweight.Text = "";
                }
            }
            catch (Exception exc)
            {
                // Any failure while loading, such as a date or other value the
                // control rejects, is shown here instead of being thrown to the caller.
                MyTools.ShowError(exc);
            }



        }

        /// <summary>
        /// Loads the record for one patient and one visit and shows it through the same
        /// property-to-control pairs as GetLastwomenpregnancVisitInfo. It derives nothing from the
        /// dates, so the days-left and current-week labels are not touched here.
        /// </summary>
        private void GetwomenpregnancVisitInfo(int _pID, int _vID)
        {
            try
            {
                // Both ids go to VisitWomen.GetwomenpregnancVisitInfo; null means no record for
                // that pair and leads to the blanking branch.
                VisitWomenProps _visitWomenProps = VisitWomen.GetwomenpregnancVisitInfo(_pID, _vID);
                if (_visitWomenProps != null)
                {

                    // The checkbox is set from the record but, unlike in the other loader, nothing
                    // here branches on it.
                    ckx_pregnancyexist.Checked = _visitWomenProps.pregnancexist;
                    txt_lastPregnancy.Text = _visitWomenProps.LastPregnancies;

                    txt_lastPregnanyear.Text = _visitWomenProps.LastPregnanc;

                    txt_lastbirth.Text = _visitWomenProps.Lastbirdth.ToString();

                    // Any of the three picker assignments can throw for an out-of-range date. The
                    // catch below then shows the error, with the earlier fields already filled.
                    dtp_lastmenstruation.Value = _visitWomenProps.Lastmenstruation;

                    dtp_birthexpected.Value = _visitWomenProps.Expectedbirth;

                    dtp_lastcheckdate.Value = _visitWomenProps.Lastchekdate;

                    txt_daysreminder.Text = _visitWomenProps.Reminderdays.ToString();

                    txt_weeksreinder.Text = _visitWomenProps.Reminderdweeks.ToString();

                    txt_weekPreg.Text = _visitWomenProps.Weekpregnan.ToString();


                    cb_Edema.Text = _visitWomenProps.Edema;

                    cb_bmovement.Text = _visitWomenProps.bmovement;
                    txt_bfirstmovement.Text = _visitWomenProps.bfirstmovement;
                    cb_bsex.Text = _visitWomenProps.bsex;
                    cb_bSD.Text = _visitWomenProps.bsd;
                    cb_bNST.Text = _visitWomenProps.bnst;
                    txt_bnumbers.Text = _visitWomenProps.bnumber;
                    cb_buterusbot.Text = _visitWomenProps.buterusbot;
                    txt_bheartbeat.Text = _visitWomenProps.bheartbeat;
                    cb_bset.Text = _visitWomenProps.bset;
                    cb_bplacenta.Text = _visitWomenProps.bplacenta;
                    txt_bmaturation.Text = _visitWomenProps.bmaturation;
                    txt_buterustall.Text = _visitWomenProps.buterustall;
                    txt_bliqidamount.Text = _visitWomenProps.bliquidamount;
                    txt_bweight.Text = _visitWomenProps.bweight;

                }
                else
                {
                    // As in the other loader, the checkbox and the date pickers are not reset when
                    // nothing is found.
                    txt_lastPregnancy.Text = "";
                    txt_lastPregnanyear.Text = "";

                    txt_lastbirth.Text = "";
                    txt_daysreminder.Text = "";
                    txt_weeksreinder.Text = "";
                    txt_weekPreg.Text = "";
                    cb_Edema.Text = "";
                    cb_bmovement.Text = "";
                    txt_bfirstmovement.Text = "";
                    cb_bsex.Text = "";
                    cb_bSD.Text = "";
                    cb_bNST.Text = "";
                    txt_bnumbers.Text = "";
                    cb_buterusbot.Text = "";
                    txt_bheartbeat.Text = "";
                    cb_bset.Text = "";
                    cb_bplacenta.Text = "";
                    txt_bmaturation.Text = "";
                    txt_buterustall.Text = "";
                    txt_bliqidamount.Text = "";
                    txt_bweight.Text = "";
                }
            }
            catch (Exception exc)
            {
                // The error is shown and the method returns normally; because it is void, it gives
                // its caller no sign that loading failed.
                MyTools.ShowError(exc);
            }

        }


        /// <summary>
        /// Shortcut map repeated by every KeyDown handler in the form: F8, F10 and F4 call
        /// PerformClick on btn_save, btn_new and btn_close, so those buttons' own Click handlers do
        /// the work. The four checks are independent ifs, and a single key code matches at most one
        /// of them.
        /// </summary>
        private void dtp_lastmenstruation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            // The blank line does not detach the statement: this if still governs the btn_new call
            // on the next code line, so keep the two together when editing.
            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            // SendKeys.Send queues a Tab keystroke for the active window, which moves focus along
            // the tab order. SuppressKeyPress is not set, so Enter still raises KeyPress, where
            // the KeyPress handlers return early on '\r'.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");


        }

        /// <summary>
        /// The same four-key mapping for the expected-birth picker as for the last-menstruation
        /// picker above.
        /// </summary>
        private void dtp_birthexpected_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void lbl_bset_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The blood combo gets the same map; its KeyPress partner, cbx_pat_blood_KeyPress_1, uses
        /// the two-argument helper.
        /// </summary>
        private void cbx_pat_blood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// The same map for txt_patSensitive. Any change to the shortcut keys has to be repeated in
        /// each of these handlers, since none of them calls a shared method.
        /// </summary>
        private void txt_patSensitive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// The same F8, F10, F4 and Enter handling for txt_patoldDis.
        /// </summary>
        private void txt_patoldDis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// The same handling for txt_patfamilyDis.
        /// </summary>
        private void txt_patfamilyDis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// The same handling for txt_patPreStatus.
        /// </summary>
        private void txt_patPreStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// The same handling for txt_patPreSurgery.
        /// </summary>
        private void txt_patPreSurgery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// Uses the two-argument KeyPressEnter overload without the colour and flag, the form the
        /// combo-box KeyPress handlers at the end of the form also use.
        /// </summary>
        private void cbx_pat_blood_KeyPress_1(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;

            BL.MyTools.KeyPressEnter(sender, e);
        }

        private void txt_Male_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Start of the KeyDown handlers for the fields filled by the two loaders above; each
        /// repeats the F8, F10, F4 and Enter map.
        /// </summary>
        private void txt_lastPregnancy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void txt_lastbirth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void txt_lastPregnanyear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// For txt_daysreminder, which the loaders fill from Reminderdays; Enter moves focus here
        /// just as it does in the text boxes above.
        /// </summary>
        private void txt_daysreminder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void txt_weekPreg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void txt_weeksreinder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// First of the combo-box KeyDown handlers; they use the same map as the text boxes.
        /// </summary>
        private void cb_Edema_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void cb_bmovement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void txt_bfirstmovement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void cb_bsex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void cb_bSD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void cb_bNST_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void txt_bnumbers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void cb_buterusbot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// For txt_bheartbeat, filled from the bheartbeat string.
        /// </summary>
        private void txt_bheartbeat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void txt_bmaturation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void cb_bplacenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void cb_bset_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void txt_buterustall_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void txt_bliqidamount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// Last KeyDown handler of the card, for txt_bweight, which is filled from the bweight
        /// property.
        /// </summary>
        private void txt_bweight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();

            if (e.KeyCode == Keys.F10)

                btn_new.PerformClick();

            if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();

            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// From here on, the text-box KeyPress handlers pass Color.Azure and true to KeyPressEnter
        /// after the early return for Enter and Tab. The combo-box handlers further down leave out
        /// these two arguments.
        /// </summary>
        private void txt_lastPregnancy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);

        }

        private void txt_lastbirth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }

        private void txt_lastPregnanyear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }

        /// <summary>
        /// For txt_daysreminder; Enter reaches this handler after its KeyDown has already queued
        /// the Tab, and the early return keeps it away from the helper.
        /// </summary>
        private void txt_daysreminder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }

        private void txt_weekPreg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }

        private void txt_weeksreinder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }


        /// <summary>
        /// For txt_bfirstmovement, which holds the bfirstmovement string rather than the ToString
        /// of a number.
        /// </summary>
        private void txt_bfirstmovement_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }



        private void txt_bnumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }

        private void txt_bmaturation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }

        /// <summary>
        /// For txt_bweight, with the same early return and four-argument call.
        /// </summary>
        private void txt_bweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }

        private void txt_buterustall_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }

        /// <summary>
        /// From here on, the combo-box KeyPress handlers call the two-argument KeyPressEnter, after
        /// the same early return for Enter and Tab.
        /// </summary>
        private void cb_Edema_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e);
        }

        private void cb_bmovement_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e);
        }

        private void cb_bNST_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e);
        }

        private void cb_bSD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e);
        }

        private void cb_bsex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e);
        }

        private void cb_bset_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e);
        }

        private void cb_bplacenta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e);
        }

        /// <summary>
        /// Last KeyPress handler, for cb_buterusbot, following the same two-argument pattern.
        /// </summary>
        private void cb_buterusbot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') return;



            BL.MyTools.KeyPressEnter(sender, e);
        }

        /// <summary>
        /// Standard Dispose override for the partial form. When disposing is true, it releases the
        /// designer's components container if one was created, then always calls base.Dispose.
        /// Because the class is partial, no other part of it may declare this override again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
