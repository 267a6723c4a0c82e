/*
 * Data holders for SMS settings and outgoing messages; only SMSSection does any work, turning a
 * comma-separated keyword string into integer IDs when it is constructed.
 */
using System;

namespace ValdaLor.Code
{
    /// <summary>
    /// Row IDs of the SMS table: SMS.ReadDB reads the rows in this order and SMS.SaveDB updates
    /// them by ID.
    /// </summary>
    public enum SMSTables
    {
        Panels = 1,
        Config = 2,
        Count = 3,
        Sections = 4
    }

    public class SMSPanel
    {
        public int ID = 0;
        public string Provider = "";
        public string Separator;
        public int Type = 0;
        public string RegisterLink = "";
        public string LogoLink = "";
        public string SendPattern = "";
        public string ResultFunction = "";
    }
    public class SMSSection
    {
        public int ID;
        public string Name;
        public int[] Keywords;
        public bool AutoSend;
        public string Text = "";

        public SMSSection(int id, string name, string keys)
        {
            char[] split = new char[] { ',' };
            this.ID = id;
            this.Name = name;
            // RemoveEmptyEntries drops blank items, so "3,,7," yields ["3","7"] and Keywords gets
            // length 2; a null keys string throws here.
            String[] To = keys.Split(split, StringSplitOptions.RemoveEmptyEntries);

            this.Keywords = new int[To.Length];
            for (int i = 0; i < this.Keywords.Length; i++)
            {
                // Int32.Parse throws FormatException on any non-numeric item such as "a", so one
                // bad keyword aborts construction.
                this.Keywords[i] = Int32.Parse(To[i]);
            }

        }
    }

    public class SMSMessage
    {
        public String Name = "";
        public String Mobile = "";
        public String Message = "";
        /// <summary>
        /// The constructor sets neither field, so Send stays false and Result stays null until
        /// other code assigns them.
        /// </summary>
        public bool Send = false;
        public String Result;
        public SMSMessage(String name, String mobile, String message)
        {
            this.Mobile = mobile;
            this.Message = message;
            this.Name = name;
        }
    }
}
