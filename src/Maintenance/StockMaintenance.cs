/*
 * Maintenance routines that run straight away on the OleDb Connection inherited from SqlHelper, so
 * that connection must already be open. One routine adds payment and fiscal-response columns to
 * the invoice table. One clears return-related goods tables. One fills FiFoQty with running stock
 * numbers for invoices dated before a cutoff, reading goods, invoice and FiFoQty and writing only
 * to FiFoQty, with InvoiceQty carrying each invoice's id and quantity between its read and write
 * passes.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Xml.Serialization;

namespace Maintenance
{
    class StockMaintenance : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Adds fourteen columns, one statement per column, in the order listed, using the Jet type
        /// names binary, double and integer.
        /// </summary>
        public static void UpgradeInvoiceTable()
        {
            ExecuteNonQuery("ALTER TABLE invoice ADD Column PayDescr binary");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column PayValue double");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column Failure integer");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column SendPayment binary");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column FailureReason binary");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column DgiRspCode integer");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column DgiRspStatus binary");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column DgiSerialNumber binary");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column DgiTaxID binary");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column TransID binary");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column HostAddress binary");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column TerminalID binary");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column HAddr1 integer");
            ExecuteNonQuery("ALTER TABLE invoice ADD Column HAddr2 integer");
        }

        public static void ClearReturnedGoods(DateTime date)
        {
            // Each block below pairs a date-filtered query, run with ExecuteNonQuery so no rows
            // are read back, with a delete that has no WHERE clause and so empties the whole table
            // whatever the date.
            OleDbCommand command = new OleDbCommand("SELECT qty,good FROM invoice WHERE returnInvNo is not null and date>=?", Connection);
            command.Parameters.AddWithValue("", date);
            command.ExecuteNonQuery();
            new OleDbCommand("delete from deletedGoods", Connection).ExecuteNonQuery();

            OleDbCommand command3 = new OleDbCommand("SELECT qty,good FROM prformInvoice WHERE returnInvNo is not null and date>=?", Connection);
            command3.Parameters.AddWithValue("", date);
            command3.ExecuteNonQuery();
            new OleDbCommand("delete from deletedGoodsProForm", Connection).ExecuteNonQuery();




            OleDbCommand command5 = new OleDbCommand("SELECT qty,good FROM OfferPrice WHERE ReturnInvNo is not null and  reqDate>=?", Connection);
            command5.Parameters.AddWithValue("", date);
            command5.ExecuteNonQuery();
            new OleDbCommand("delete from OfferPriceGoods", Connection).ExecuteNonQuery();


            OleDbCommand command7 = new OleDbCommand("SELECT qty,good FROM pr_invoice WHERE returnInvNo is not null and date>=?", Connection);
            command7.Parameters.AddWithValue("", date);
            command7.ExecuteNonQuery();
            new OleDbCommand("delete from pr_invoice_good", Connection).ExecuteNonQuery();

            // The same pattern repeats with named commands, each given the cutoff date as a
            // positional parameter.
            OleDbCommand command9 = new OleDbCommand("RETURN_QUERY_5", Connection);
            command9.Parameters.AddWithValue("", date);
            command9.ExecuteNonQuery();
            new OleDbCommand("CLEANUP_QUERY_5", Connection).ExecuteNonQuery();

            OleDbCommand command11 = new OleDbCommand("RETURN_QUERY_6", Connection);
            command11.Parameters.AddWithValue("", date);
            command11.ExecuteNonQuery();
            new OleDbCommand("CLEANUP_QUERY_6", Connection).ExecuteNonQuery();

            OleDbCommand command13 = new OleDbCommand("RETURN_QUERY_7", Connection);
            command13.Parameters.AddWithValue("", date);
            command13.ExecuteNonQuery();
            new OleDbCommand("CLEANUP_QUERY_7", Connection).ExecuteNonQuery();

        }

        /// <summary>
        /// For every good, finds non-return invoices dated before the cutoff that have no FiFoQty
        /// row yet, and inserts one row per nonzero quantity, numbering Stock upward from the
        /// good's current stock.
        /// </summary>
        public static void RebuildFifoQuantities(DateTime date)
        {

            var list = new List<string>();
            OleDbCommand cmd = new OleDbCommand("select good from goods", Connection);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                list.Add(dr["good"].ToString());
            }
            // The reader is closed before the loop so the connection is free for the per-good
            // commands that follow.
            dr.Close();
            foreach (var good in list)
            {
                var goodDets = new List<InvoiceQty>();

                cmd = new OleDbCommand("select ID, qty from invoice where good=? and ReturnInvNo is null and date<?", Connection);
                cmd.Parameters.AddWithValue("", good);
                cmd.Parameters.AddWithValue("", date);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    InvoiceQty c = new InvoiceQty();
                    // A NULL ID or qty becomes an empty string, so Parse throws FormatException
                    // and ends the whole run; qty is parsed with the current culture.
                    c.Id = int.Parse(dr["ID"].ToString());
                    c.Qty = double.Parse(dr["qty"].ToString());
                    goodDets.Add(c);
                }
                dr.Close();
                cmd = new OleDbCommand("select stock from goods where good=?", Connection);
                cmd.Parameters.AddWithValue("", good);
                int count = 0;
                // If stock is NULL, has no row, or is not stored as an int, the cast throws and
                // the empty catch leaves count at 0, so numbering starts from 1.
                try
                {
                    count = (int)cmd.ExecuteScalar();
                }
                catch { }
                foreach (var r in goodDets)
                {
                    // ExecuteScalar returns null only when no FiFoQty row exists for this invoice;
                    // a row holding NULL yields DBNull instead, so that invoice is treated as
                    // present and skipped.
                    cmd = new OleDbCommand("select sumQty from FiFoQty where invID=?", Connection);
                    cmd.Parameters.AddWithValue("", r.Id);
                    cmd.Parameters.AddWithValue("", r.Qty);
                    cmd.Parameters.AddWithValue("", good);
                    if (cmd.ExecuteScalar() == null)
                    {
                        // Zero-quantity invoices are skipped without using up a number. Example:
                        // stock 5 with new invoices of qty 3, 0 and 2 inserts Stock 6 and 7, for
                        // the first and third invoices.
                        if (r.Qty != 0)
                        {
                            count++;
                            cmd = new OleDbCommand("INSERT INTO FiFoQty(Stock,invID,good,date,sumQty) VALUES(?,?,?,?,?)", Connection);
                            cmd.Parameters.AddWithValue("", count);
                            cmd.Parameters.AddWithValue("", r.Id);
                            cmd.Parameters.AddWithValue("", good);
                            cmd.Parameters.AddWithValue("", date);
                            cmd.Parameters.AddWithValue("", r.Qty);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Per-invoice id and quantity are buffered here so the invoice reader can be closed before
        /// FiFoQty is queried.
        /// </summary>
        private struct InvoiceQty
        {
            public int Id;
            public double Qty;
        }
    }



}
