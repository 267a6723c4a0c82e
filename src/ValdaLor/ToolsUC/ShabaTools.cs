/*
 * Builds an account number and a check-digit string from what the user enters, for the bank picked
 * in a combo box. Picking a bank runs BankComboBox_SelectedIndexChanged, which shows and enables
 * either the single box or the four segment boxes; Init triggers this once by selecting index 2.
 * On Generate, the validator extender's Validate runs first, and Validator_ValidatePro, wired to
 * its ValidatePro event, sets the rules for each box. GenerateButton_Click then checks for digits,
 * BuildAccountNumber pads the input to fixed widths, and BuildSheba prefixes the code from
 * GetBankCode and a mod-97 check value. The combo box text is the shared state that every method
 * branches on.
 */
using System;
using System.Windows.Forms;
using System.Text;
using ValdaLor.EasyLock;
using ValdaLor.Controls;

namespace ValdaLor.ToolsUC
{
    /// <summary>
    /// 根据银行账号生成 IBAN 号码.
    /// </summary>
    public partial class ShabaTools : UserControl
    {
        /// <summary>
        /// 构造函数.
        /// </summary>
        public ShabaTools()
        {
            // InitializeComponent creates the controls and wires the Click, SelectedIndexChanged
            // and ValidatePro handlers; no bank is selected until Init runs.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化.
        /// </summary>
        public void Init()
        {
            // Assigning SelectedIndex raises SelectedIndexChanged when the index actually changes,
            // so this also sets the input mode for the third combo item; the list must hold at
            // least three items or the assignment throws.
            this.bankComboBox.SelectedIndex = 2;
        }

        /// <summary>
        /// 生成校验码按钮事件.
        /// </summary>
        /// <param name="sender">事件参数.</param>
        /// <param name="e">事件参数.</param>
        private void GenerateButton_Click(object sender, EventArgs e)
        {
            // When any required box fails validation, the click ends here and the two read-only
            // output boxes keep whatever they showed before.
            if (!this.validatorExtender.Validate())
            {
                return;
            }

            // The mode is read from numberBox.Enabled, which BankComboBox_SelectedIndexChanged
            // keeps opposite to the segment boxes; in segmented mode the trimmed parts are joined
            // unpadded, because this string is used only for the digit check below.
            string text = this.numberBox.Enabled ? this.numberBox.Text.Trim() : this.firstPartBox.Text.Trim() + this.secondPartBox.Text.Trim() + this.thirdPartBox.Text.Trim() + this.fourthPartBox.Text.Trim();
            // This is an ordinal check that allows only '0' through '9'. It rejects things
            // UInt64.TryParse accepts, such as a leading '+'. That matters because a sign would
            // later reach Int128.Parse as part of the account digits. Only the boxes of the
            // active input mode are checked here.
            for (int i = 0; i < text.Length; i++)
            {
                // Trim removes only outer whitespace, so an inner space such as "12 34" is caught
                // here as a non-digit.
                if (text[i] < '0' || text[i] > '9')
                {
                    // Showing the message and returning leaves both output boxes untouched, so
                    // BuildAccountNumber never sees non-digit input.
                    ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437604004), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384078704), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }

            // This must run before the next line, because BuildSheba reads the account number back
            // from this text box rather than receiving it directly.
            this.accountNumberTextBox.Text = this.BuildAccountNumber();
            this.shebaTextBox.Text = this.BuildSheba(this.accountNumberTextBox.Text.Trim());
        }

        /// <summary>
        /// 生成18位银行账号.
        /// </summary>
        private string BuildAccountNumber()
        {
            // The result is built by appending padding and then the trimmed text; which branch
            // runs depends only on the combo text, not on which boxes are enabled, so the six
            // names here must stay in step with BankComboBox_SelectedIndexChanged.
            string str = "";
            if (this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437604174) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416364734) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107180726) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099525369) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590777008) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079161379))
            {
                // The loop runs once per missing character: a first part of length 2 gives i = 2
                // and 3, so two padding strings are appended; at length 4 or more nothing is
                // appended and the text goes in whole.
                for (int i = this.firstPartBox.Text.Trim().Length; i < 4; i++)
                {
                    str += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823214842);
                }
                str += this.firstPartBox.Text.Trim();

                // The widths 4, 3, 8 and 3 match the MaxLength values of the four segment boxes
                // and add up to 18, the width used for single-box input.
                for (int i = this.secondPartBox.Text.Trim().Length; i < 3; i++)
                {
                    str += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745342763);
                }
                str += this.secondPartBox.Text.Trim();

                // The same padding rule applies with a width of 8: a 5-character third part gets
                // three padding strings before it.
                for (int i = this.thirdPartBox.Text.Trim().Length; i < 8; i++)
                {
                    str += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133631682);
                }
                str += this.thirdPartBox.Text.Trim();

                // The last segment is padded to 3 the same way, which completes the fixed-layout
                // number.
                for (int i = this.fourthPartBox.Text.Trim().Length; i < 3; i++)
                {
                    str += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057711106);
                }
                str += this.fourthPartBox.Text.Trim();
            }
            else if (this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057708024))
            {
                // The single box is padded to 18 characters' worth before the trimmed input,
                // matching its MaxLength of 18.
                for (int i = this.numberBox.Text.Trim().Length; i < 18; i++)
                {
                    str += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351654723);
                }
                str += this.numberBox.Text.Trim();
                StringBuilder sb = new StringBuilder(str);
                // The overwrite happens after padding, so index 1 counts from the start of the
                // padded string; with a short input it can replace padding rather than a typed
                // digit.
                sb[1] = '4';
                str = sb.ToString();
            }
            else if(this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166273012))
            {
                for (int i = this.numberBox.Text.Trim().Length; i < 18; i++)
                {
                    str += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345823395);
                }
                str += this.numberBox.Text.Trim();
                StringBuilder sb = new StringBuilder(str);
                // For this bank the first character of the padded string is forced to '1' instead,
                // following the same order of padding and then overwriting.
                sb[0] = '1';
                str = sb.ToString();
            }
            else
            {
                // Any bank not named above uses plain left padding to 18 with no overwritten
                // characters.
                for (int i = this.numberBox.Text.Trim().Length; i < 18; i++)
                {
                    str += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596580100);
                }
                str += this.numberBox.Text.Trim();
            }

            return str;
        }

        /// <summary>
        /// 获取模97的补数(前2位.)
        /// </summary>
        /// <returns>.</returns>
        private string BuildSheba(string str)
        {
            // Three fixed parts: str_1 becomes the prefix of the result, str_2 sits between the
            // number and the trailing part, and str97 is first used as that trailing part and then
            // reused for the check value.
            string str_1 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219953240);
            string str_2 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416367544);
            string str97 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415257175);
            // The number that gets checked is the bank code, a fixed separator string and the
            // padded account number, in that order, and the same string is returned at the end.
            string strbankNo = this.GetBankCode(this.bankComboBox.Text) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307432403) + str;

            // Int128.Parse throws a FormatException on any non-digit in the joined string and an
            // OverflowException past its range, and neither is caught here; any string of up to 38
            // digits fits. The remainder is 0 through 96.
            int mod97 = (int)(Int128.Parse(strbankNo + str_2 + str97) % (Int128)97);
            // Subtracting from 98 maps remainders 0 to 96 onto 98 down to 2; for example, a
            // remainder of 40 gives 58, and a remainder of 1 gives 97.
            str97 = (98 - mod97).ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057648936));

            // The check value goes between the fixed prefix and the number it was computed from.
            return str_1 + str97 + strbankNo;
        }

        /// <summary>
        /// 获取银行代码.
        /// </summary>
        /// <returns>.</returns>
        private string GetBankCode(string bankName)
        {
            // Each test is an exact ordinal string comparison against the combo text, and the
            // first match wins, so an item must match character for character to get its own code.
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758535268))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028732522);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028732188))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878266132);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42052117))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878266142);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312396552))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104561599);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123788699))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745346019);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596583478))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450208607);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964569704))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807974596);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436075856))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058715134);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098357599))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960988110);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437603674))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384075526);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168005706))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960988154);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812478619))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745345961);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097151800))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384075744);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219952900))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812478079);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435526563))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877393174);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922753896))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097151264);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72170252))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241720165);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104560601))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948477438);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948060190))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200803966);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130133652))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75939039);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320464401))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384075696);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312574424))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719750952);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967982918))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758536158);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5530739))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253916183);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634724643))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168005254);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777897911))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960988304);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945876738))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079163369);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681966515))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475741653);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613723321))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150420000);
            if (bankName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312822863))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756484093);

            // Any name with no matching test falls through to this single default code instead of
            // raising an error.
            return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436074912);
        }

        /// <summary>
        /// 控件验证.
        /// </summary>
        /// <param name="sender">事件参数.</param>
        /// <param name="e">事件参数.</param>
        private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Only the success of TryParse matters; the parsed value in temp is never read.
            ulong temp;//检查sheba是否是纯数字.

            // Each branch matches one input box by its control Name and sets PerformDefault to
            // false so that only these rules apply; for any other control, e is left as it came
            // in.
            if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076684550))
            {
                e.PerformDefault = false;
                // The empty check comes first so that a blank box gets its own message rather than
                // the not-a-number one.
                if (this.numberBox.Text.Trim() == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722124550);
                    e.ValidateOK = false;
                }
                else if (!UInt64.TryParse(this.numberBox.Text.Trim(), out temp))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170043248);
                    e.ValidateOK = false;
                }
                else if (this.numberBox.Text.Trim().Length != 18 && (this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050990978) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861979194) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1988955134 + -1281636557 ^ 707320105) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347374294) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107184060) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065877950) || this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1469225308 + -332738239 ^ 1136484579)))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968069159);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960988590))
            {
                e.PerformDefault = false;
                // The four segment branches differ only in the box they read and the messages they
                // set: a part must be non-empty and parse as an unsigned integer, and the length
                // is not checked.
                if (this.firstPartBox.Text.Trim() == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681965933);
                    e.ValidateOK = false;
                }
                else if (!UInt64.TryParse(this.firstPartBox.Text.Trim(), out temp))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321629644);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945874994))
            {
                e.PerformDefault = false;
                // A blank second part fails here before it is parsed, so it gets the empty-box
                // message.
                if (this.secondPartBox.Text.Trim() == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384076834);
                    e.ValidateOK = false;
                }
                else if (!UInt64.TryParse(this.secondPartBox.Text.Trim(), out temp))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666317425);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541222451))
            {
                e.PerformDefault = false;
                // The third part can hold up to 8 characters, which always fits in a ulong, so
                // this parse fails only on non-numeric text.
                if (this.thirdPartBox.Text.Trim() == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877391556);
                    e.ValidateOK = false;
                }
                else if (!UInt64.TryParse(this.thirdPartBox.Text.Trim(), out temp))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785066227);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804125357))
            {
                e.PerformDefault = false;

                // The fourth part follows the same rule: empty first, then parse, with no length
                // check.
                if (this.fourthPartBox.Text.Trim() == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745345169);
                    e.ValidateOK = false;
                }
                else if (!UInt64.TryParse(this.fourthPartBox.Text.Trim(), out temp))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144232568);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// 切换分段输入或整体输入.
        /// </summary>
        /// <param name="sender">事件参数.</param>
        /// <param name="e">事件参数.</param>
        private void BankComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These six names switch to segmented input; the list has to match the segmented
            // branch of BuildAccountNumber, or input typed in one mode would be padded as the
            // other.
            if (this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954350710) ||
                this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801674910) ||
                this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26236074) ||
                this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1898077380) ^ 1898077000) ||
                this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219953094) ||
                this.bankComboBox.Text == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448028853)    )
            {
                // Visibility and Enabled are set together because Enabled is what
                // GenerateButton_Click reads to decide which boxes hold the input.
                this.numberBox.Visible = false;
                this.thirdPartBox.Visible = this.fourthPartBox.Visible = this.secondPartBox.Visible = this.firstPartBox.Visible = true;
                this.numberBox.Enabled = false;
                this.thirdPartBox.Enabled = this.fourthPartBox.Enabled = this.secondPartBox.Enabled = this.firstPartBox.Enabled = true;
            }
            else
            {
                // Single-box mode reverses every flag, so exactly one input mode is visible and
                // enabled after any selection.
                this.numberBox.Visible = true;
                this.thirdPartBox.Visible = this.fourthPartBox.Visible = this.secondPartBox.Visible = this.firstPartBox.Visible = false;
                this.numberBox.Enabled = true;
                this.thirdPartBox.Enabled = this.fourthPartBox.Enabled = this.secondPartBox.Enabled = this.firstPartBox.Enabled = false;
            }
        }
    }
}
