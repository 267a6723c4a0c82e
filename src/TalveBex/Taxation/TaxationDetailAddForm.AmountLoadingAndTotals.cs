/*
 * Loads one department's monthly amounts into the form's text boxes and keeps running totals over
 * groups of those boxes. ActionButton_Click checks both combo boxes, runs a reader with the chosen
 * department, month and year, and adds each row's Amount to one of ten sums chosen by the row's
 * IsS flag and XiangMuMc text. It also keeps the first row's TotalAmount, then writes all eleven
 * values into fixed boxes. Three TextChanged handlers each add up a group of boxes and write the
 * sum to one or two result boxes, skipping boxes whose text is empty.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
namespace TalveBex.Taxation
{
    public partial class TaxationDetailAddForm : LocalForm
    {
        /// <summary>
        /// Fills the amount boxes from the database for the selected department and period,
        /// reporting success only when at least one row came back.
        /// </summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            if (mainComboBox.SelectedIndex == -1)
            {
                MessageBoxFa.Show("请选择科室", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                return;
            }
            if (modeComboBox.SelectedIndex == -1)
            {
                MessageBoxFa.Show("请选择部门", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Becomes true after the first row is read, so it both limits TotalAmount to the first
            // row and tells success from an empty result.
            bool six = false;
            // CODE_ID of the chosen department is the @bm parameter, so the section choice
            // checked above is not passed to the query.
            int bm = ((ComboItem)modeComboBox.SelectedItem).CODE_ID;
            double tyb = 0;
            double zfb = 0;
            double wxyl = 0;
            double gscl = 0;
            double shybx = 0;
            double rxjg = 0;
            double wxtc = 0;
            double wxtx = 0;
            double ncmyf = 0;
            double bb = 0;
            double tsj = 0;
            string dictValues = "";
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(dictValues, TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@bm", bm);
            cmd.Parameters.AddWithValue("@month", itemComboBox2.Text);
            // The year is the list position plus one, padded to four digits: index 4 gives "0005".
            cmd.Parameters.AddWithValue("@Year",(this.itemComboBox1.SelectedIndex + 1).ToString("0000"));
            OleDbDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                // bool.Parse accepts only "True" or "False", ignoring case, so any other IsS text
                // throws instead of being treated as false.
                if (bool.Parse(sdr["IsS"].ToString()))
                {

                    // Only the first branch whose text matches gets the amount, so a label
                    // containing two of these phrases is counted once, under the earlier test.
                    if (sdr["XiangMuMc"].ToString().Contains("工伤基金"))
                    {
                        gscl += double.Parse(sdr["Amount"].ToString());
                    }
                    else if (sdr["XiangMuMc"].ToString().Contains("失业保险"))
                    {
                        shybx += double.Parse(sdr["Amount"].ToString());
                    }
                    else if (sdr["XiangMuMc"].ToString().Contains("人喜机构"))
                    {
                        rxjg += double.Parse(sdr["Amount"].ToString());
                    }
                    else if (sdr["XiangMuMc"].ToString().Contains("灾医疗"))
                    {
                        ncmyf += double.Parse(sdr["Amount"].ToString());
                    }
                   else if (sdr["XiangMuMc"].ToString().Contains("车转移支付"))
                    {
                        zfb += double.Parse(sdr["Amount"].ToString());
                    }
                    else if (!sdr["XiangMuMc"].ToString().Contains("医保转") && sdr["XiangMuMc"].ToString().Contains("民保转"))
                    {
                        wxyl += double.Parse(sdr["Amount"].ToString());
                    }
                    else if (sdr["XiangMuMc"].ToString().Contains("帮扶"))
                    {
                        bb += double.Parse(sdr["Amount"].ToString());
                    }
                    else
                    {
                        // Any IsS row that matches none of the phrases above lands in this
                        // catch-all sum.
                        tyb += double.Parse(sdr["Amount"].ToString());

                    }
                }
                else if (sdr["XiangMuMc"].ToString().Contains("50%"))
                {
                    wxtc += double.Parse(sdr["Amount"].ToString());
                }
                else if (sdr["XiangMuMc"].ToString().Contains("精准扶贫"))
                {
                    wxtx += double.Parse(sdr["Amount"].ToString());
                }
                if (!six)
                {
                    // TotalAmount is copied, not summed, so later rows never change it.
                    tsj = double.Parse(sdr["TotalAmount"].ToString());

                }
                six = true;
            }
            sdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // With no rows read, every box keeps its earlier text and only the failure message is
            // shown.
            if (six)
            {
                summaryTextBox1.Text = tyb.ToString();
                rightValueTextBox7.Text = gscl.ToString();
                rightValueTextBox10.Text = rxjg.ToString();
                rightValueTextBox9.Text = shybx.ToString();
                leftValueTextBox3.Text = ncmyf.ToString();
                leftValueTextBox4.Text = zfb.ToString();
                leftValueTextBox7.Text = wxyl.ToString();
                leftValueTextBox8.Text = bb.ToString();
                extraTextBox2.Text = wxtc.ToString();
                extraTextBox1.Text = wxtx.ToString();
                summaryTextBox2.Text = tsj.ToString();
                MessageBoxFa.Show("获取成功！", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            MessageBoxFa.Show("获取失败！", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

        }

        /// <summary>
        /// Adds the two extra boxes. Empty text counts as zero, but any other text that is not a
        /// number makes double.Parse throw.
        /// </summary>
        private void ExtraTextBox_TextChanged(object sender, EventArgs e)
        {
            double yz = 0;
            if (extraTextBox1.Text != "")
            {
                yz += double.Parse(extraTextBox1.Text);
            }
            if (extraTextBox2.Text != "")
            {
                yz += double.Parse(extraTextBox2.Text);
            }
            // The same sum goes into both boxes, so extraTextBox3 and summaryTextBox3 always show
            // equal text after this runs.
            extraTextBox3.Text = summaryTextBox3.Text = yz.ToString();

        }

        /// <summary>
        /// Adds rightValueTextBox1 to 10 and leftValueTextBox1 to 9, nineteen boxes in all, so
        /// leftValueTextBox10 is left out of its own sum. For example, 100 in one right box and 50
        /// in one left box, with the rest empty, gives 150.
        /// </summary>
        private void ValueTextBox_TextChanged(object sender, EventArgs e)
        {
            double value = 0;
            if (rightValueTextBox1.Text != "")
            {
                value += double.Parse(rightValueTextBox1.Text);
            }
            if (rightValueTextBox2.Text != "")
            {
                value += double.Parse(rightValueTextBox2.Text);
            }
            if (rightValueTextBox3.Text != "")
            {
                value += double.Parse(rightValueTextBox3.Text);
            }
            if (rightValueTextBox4.Text != "")
            {
                value += double.Parse(rightValueTextBox4.Text);
            }
            if (rightValueTextBox5.Text != "")
            {
                value += double.Parse(rightValueTextBox5.Text);
            }
            if (rightValueTextBox6.Text != "")
            {
                value += double.Parse(rightValueTextBox6.Text);
            }
            if (rightValueTextBox7.Text != "")
            {
                value += double.Parse(rightValueTextBox7.Text);
            }
            if (rightValueTextBox8.Text != "")
            {
                value += double.Parse(rightValueTextBox8.Text);
            }
            if (rightValueTextBox9.Text != "")
            {
                value += double.Parse(rightValueTextBox9.Text);
            }
            if (rightValueTextBox10.Text != "")
            {
                value += double.Parse(rightValueTextBox10.Text);
            }
            if (leftValueTextBox1.Text != "")
            {
                value += double.Parse(leftValueTextBox1.Text);
            }
            if (leftValueTextBox2.Text != "")
            {
                value += double.Parse(leftValueTextBox2.Text);
            }
            if (leftValueTextBox3.Text != "")
            {
                value += double.Parse(leftValueTextBox3.Text);
            }
            if (leftValueTextBox4.Text != "")
            {
                value += double.Parse(leftValueTextBox4.Text);
            }
            if (leftValueTextBox5.Text != "")
            {
                value += double.Parse(leftValueTextBox5.Text);
            }
            if (leftValueTextBox6.Text != "")
            {
                value += double.Parse(leftValueTextBox6.Text);
            }
            if (leftValueTextBox7.Text != "")
            {
                value += double.Parse(leftValueTextBox7.Text);
            }
            if (leftValueTextBox8.Text != "")
            {
                value += double.Parse(leftValueTextBox8.Text);
            }
            if (leftValueTextBox9.Text != "")
            {
                value += double.Parse(leftValueTextBox9.Text);
            }
            // leftValueTextBox10 feeds the grand total below. The subtotal has to be current before that
            // total is recomputed.
            leftValueTextBox10.Text = value.ToString();

        }

        /// <summary>
        /// The grand total is summaryTextBox1 plus the subtotal. With 200 and 150 it writes 350,
        /// and empty boxes count as zero.
        /// </summary>
        private void ResultTextBox_TextChanged(object sender, EventArgs e)
        {
            double value = 0;
            if (summaryTextBox1.Text != "")
            {
                value += double.Parse(summaryTextBox1.Text);
            }
            if (leftValueTextBox10.Text != "")
            {
                value += double.Parse(leftValueTextBox10.Text);
            }
            summaryTextBox4.Text = value.ToString();
        }

        /// <summary>
        /// Frees the components container only on an explicit dispose, not on a finalizer call,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
