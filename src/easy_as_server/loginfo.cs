namespace easy_as_server
{
    /// <summary>
    /// The HTML pieces of the invoice page that BackupService.BackUpNow builds: one div with the
    /// body font, one table of 11 columns (title, number and date, party, the column headings,
    /// the item rows, the total row and the label/value lines), the contact table, then the
    /// footer. The markup is that of the plain invoice page (TalveBex.Printing.InvoiceHtml), so
    /// the same classes (r, c, s) of the page style apply.
    /// </summary>
    internal static class loginfo
    {
        // The page div; the font style is put between the two pieces.
        public const string NormalString = "<div class='r' style='";
        public const string EndString = "</div>";

        // The table, its rows and the body of the item rows.
        public const string ThDivString = "<table class='r'>";
        public const string TrString = "<tr>";
        public const string ThFull = "<tr>";
        public const string ThStringHr = "</tr>";
        public const string TableString = "<tbody>";
        public const string TableEndString = "</tbody></table>";

        // A cell over the whole width (the title and the party line).
        public const string FontString = "<td class='r' colspan='11' style='padding:0mm 0mm 0mm 2mm;'>";
        // A plain cell of the headings and the item rows.
        public const string ThColspannoString = "<td align='center' style='padding:0mm 0mm 0mm 0mm;'>";
        // The end of every cell.
        public const string ThString = "</td>";

        // Cells with a span: the number cell, the date cell, the goods column and the sum title.
        // The span is put between the opening piece and its closing piece.
        public const string ThColspanInString = "<td class='r' align='left' valign='top' colspan='";
        public const string ThColspanString = "<td align='right' valign='top' colspan='";
        public const string ThColspaneqInString = "<td align='left' style='padding:0mm 0mm 0mm 0mm;' colspan='";
        public const string ThFontInString = "'>";
        public const string ThFontString = "' class='r' style='padding:0mm 0mm 0mm 2mm;'>";
        public const string FontClassSring = "' class='c'>";

        // The cells of the total row, and the empty cells that keep its totals under their columns.
        public const string FakedString = "<td align='center' class='c'>";
        public const string ThColspanMoreString = "<td class='c'></td>";
        public const string ThColspaneqString = "<td class='c'></td><td class='c'></td>";
        public const string ThColspaneq2String = "<td class='c'></td><td class='c'></td><td class='c'></td>";

        // A label/value line under the table, and the signature cells.
        public const string FontClassString2 = "<tr><td align='right' class='c'>";
        public const string FakedString3 = "</td></tr>";
        public const string Fontp3FontClassString = "<td class='s'>";

        // The contact table (phone and address at the bottom).
        public const string ThFullString = "<table class='r'><tr>";
        public const string FontClassString = "<td class='r' align='center'>";
        public const string FakedString2 = "</td>";
        public const string ThFullStringBr = "</tr></table>";

        // Line breaks of the party text (Windows and plain) become HTML breaks; spaces of the notes
        // become non-breaking ones.
        public const string NewLineString = "\r\n";
        public const string ReturnString = "\n";
        public const string BrString = "<br/>";
        public const string BrString2 = "<br/>";
        public const string NoString = " ";
    }
}
