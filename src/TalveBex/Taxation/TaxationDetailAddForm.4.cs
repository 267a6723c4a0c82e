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
        private void button30_Click(object sender, EventArgs e)
        {
            if (KvERvbvRYJt.SelectedIndex == -1)
            {
                MessageBoxFa.Show("请选择科室", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                return;
            }
            if (wLZRMF9YGaM.SelectedIndex == -1)
            {
                MessageBoxFa.Show("请选择部门", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            bool six = false;
            // XiangMuBianMa of the chosen department is the @bm parameter, so the section choice
            // checked above is not passed to the query.
            int bm = ((DepartmentItem)wLZRMF9YGaM.SelectedItem).XiangMuBianMa;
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
            cmd.Parameters.AddWithValue("@month", iCyRMUv4m4Q.Text);
            // The year is the list position plus one, padded to four digits; position 0 gives
            // "0001" and position 2019 gives "2020". The list order has to match that mapping.
            cmd.Parameters.AddWithValue("@Year",(this.xnHRvzhZsfM.SelectedIndex + 1).ToString("0000"));
            OleDbDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                // Rows flagged IsS are sorted by item name, and the first matching branch wins. A
                // name containing two keywords, such as 工伤基金 and 帮扶, counts only under the earlier
                // one, so reordering these branches moves amounts between fields.
                if (bool.Parse(sdr["IsS"].ToString()))
                {

                    if (sdr["XiangMuMc"].ToString().Contains("工伤基金"))
                    {
                        gscl += double.Parse(sdr["Amount"].ToString());
                    }
                    else if (sdr["XiangMuMc"].ToString().Contains("失业保险"))
                    {
                        shybx = double.Parse(sdr["Amount"].ToString());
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
                        // Any flagged row that matches no keyword above is added to tyb, so an
                        // unexpected item name lands in that field rather than being dropped.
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
                // TotalAmount is taken from the first row only, and later rows never overwrite it.
                // six also records whether any row was read at all.
                if (!six)
                {
                    tsj = double.Parse(sdr["TotalAmount"].ToString());

                }
                six = true;
            }
            // The reader is closed before the shared connection, and both close only when reading
            // finishes. A parse exception inside the loop leaves them open.
            sdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // With no rows, every field keeps its previous text and only the failure message is
            // shown.
            if (six)
            {
                d0wRMMK3jrC.Text = tyb.ToString();
                sloRvnNkZ5D.Text = gscl.ToString();
                wD9RMEFQSta.Text = rxjg.ToString();
                u0ARvmPw87E.Text = shybx.ToString();
                SWZRM56FE5c.Text = ncmyf.ToString();
                REGRMdbDYYC.Text = zfb.ToString();
                L6wRMAyY0i2.Text = wxyl.ToString();
                GH9RMfTyOBW.Text = bb.ToString();
                fIfRMn0H8oT.Text = wxtc.ToString();
                X2HRMK0DVcY.Text = wxtx.ToString();
                D23RMvlywqg.Text = tsj.ToString();
                MessageBoxFa.Show("获取成功！", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            MessageBoxFa.Show("获取失败！", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

        }

        private void txtsjhj_TextChanged(object sender, EventArgs e)
        {
            // Blank fields count as zero. Any other text that is not a number makes double.Parse
            // throw.
            double yz = 0;
            if (X2HRMK0DVcY.Text != "")
            {
                yz += double.Parse(X2HRMK0DVcY.Text);
            }
            if (fIfRMn0H8oT.Text != "")
            {
                yz += double.Parse(fIfRMn0H8oT.Text);
            }
            // The same sum goes into both fields.
            tCtRM4eJGwk.Text = cQYRMiILWhA.Text = yz.ToString();

        }

        private void txtcpf_TextChanged(object sender, EventArgs e)
        {
            // This subtotal sums nineteen fields. Several of them are filled by the load above, so
            // a load also changes this result.
            double value = 0;
            if (L6QRvqJG4Mp.Text != "")
            {
                value += double.Parse(L6QRvqJG4Mp.Text);
            }
            if (VjqRv0xGwIo.Text != "")
            {
                value += double.Parse(VjqRv0xGwIo.Text);
            }
            if (dpfRM9RLUkN.Text != "")
            {
                value += double.Parse(dpfRM9RLUkN.Text);
            }
            if (alMRMOKjXjU.Text != "")
            {
                value += double.Parse(alMRMOKjXjU.Text);
            }
            if (oxZRM778PRp.Text != "")
            {
                value += double.Parse(oxZRM778PRp.Text);
            }
            if (We4RMZb93YL.Text != "")
            {
                value += double.Parse(We4RMZb93YL.Text);
            }
            if (sloRvnNkZ5D.Text != "")
            {
                value += double.Parse(sloRvnNkZ5D.Text);
            }
            if (mxVRv7ne5hR.Text != "")
            {
                value += double.Parse(mxVRv7ne5hR.Text);
            }
            if (u0ARvmPw87E.Text != "")
            {
                value += double.Parse(u0ARvmPw87E.Text);
            }
            if (wD9RMEFQSta.Text != "")
            {
                value += double.Parse(wD9RMEFQSta.Text);
            }
            if (YXSRMIBkDpd.Text != "")
            {
                value += double.Parse(YXSRMIBkDpd.Text);
            }
            if (qCNRMebV227.Text != "")
            {
                value += double.Parse(qCNRMebV227.Text);
            }
            if (SWZRM56FE5c.Text != "")
            {
                value += double.Parse(SWZRM56FE5c.Text);
            }
            if (REGRMdbDYYC.Text != "")
            {
                value += double.Parse(REGRMdbDYYC.Text);
            }
            if (tY9RMDSnGsJ.Text != "")
            {
                value += double.Parse(tY9RMDSnGsJ.Text);
            }
            if (owYRM6mUo4E.Text != "")
            {
                value += double.Parse(owYRM6mUo4E.Text);
            }
            if (L6wRMAyY0i2.Text != "")
            {
                value += double.Parse(L6wRMAyY0i2.Text);
            }
            if (GH9RMfTyOBW.Text != "")
            {
                value += double.Parse(GH9RMfTyOBW.Text);
            }
            if (mdiRMwJ4Qoj.Text != "")
            {
                value += double.Parse(mdiRMwJ4Qoj.Text);
            }
            // giGRMyL9sHc feeds the grand total below. The subtotal has to be current before that
            // total is recomputed.
            giGRMyL9sHc.Text = value.ToString();

        }

        private void cwdr_TextChanged(object sender, EventArgs e)
        {
            // The grand total is tyb's field plus the subtotal; for example, 100 and 250.5 give
            // "350.5". Blank fields count as zero.
            double value = 0;
            if (d0wRMMK3jrC.Text != "")
            {
                value += double.Parse(d0wRMMK3jrC.Text);
            }
            if (giGRMyL9sHc.Text != "")
            {
                value += double.Parse(giGRMyL9sHc.Text);
            }
            MTsRMSFPxMA.Text = value.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // The base class disposes the rest after this container.
            if (disposing && (uExRv4OEXHH != null))
            {
                uExRv4OEXHH.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
