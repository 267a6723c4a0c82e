/*
 * A dialog that records an employee leaving work under a chosen leave type, at a chosen date and
 * time. On load it reads all employees and all Work_Ghatee leave types, then fills the form from a
 * Work_EmpReports row (workId) or a Work_PermitRecord row (permitId) when given. Picking an
 * employee, directly or by typing a GroupName into txtRequester, shows a photo and limits
 * cmbLeaveType to the leave types listed in that employee's ShiftGroups. SaveRecord validates the
 * form, finds the employee's row for the chosen date, works out minutes over or under the leave
 * type's LimitTime and inserts one row. It may then send an SMS. LoadData and SaveRecord each open
 * and close the shared SqlHelper.Connection themselves.
 */
namespace TalveBex.Work {
	public class ExitWorkForm_II : ValdaLor.Forms.LocalForm {
		/// <summary>
		/// Serves both employees and leave types. Employees fill Name, Id, GroupName, EmpCodeText
		/// and ShiftGroups; leave types fill Name, Id, DayInMonth and LimitTime. ToString returns
		/// Name, so that is the text the combo boxes show.
		/// </summary>
		private class ListItem {
			public int Id;
			public string Name;
			public string GroupName;

			/// <summary>
			/// Leave-type Ids as strings, split from Emp_ShiftGroup. Emp_SelectedIndexChanged
			/// compares each one with leave.Id.ToString() to decide which leave types this employee
			/// may pick.
			/// </summary>
			public string[] ShiftGroups;

			public int DayInMonth;
			public int LimitTime;
			public string EmpCodeText;
			public override string ToString () {
				return Name;
			}
		}

		/// <summary>
		/// Id of a Work_EmpReports row to show on load; 0 means nothing is prefilled from that
		/// table.
		/// </summary>
		private int workId;
		/// <summary>
		/// Id of a Work_PermitRecord row whose employee is preselected on load; 0 skips that
		/// lookup.
		/// </summary>
		private int permitId;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grpDetails;
		private System.Windows.Forms.TextBox txtRequester;
		private System.Windows.Forms.Label lblExitTime;
		private System.Windows.Forms.Label lblEmp;
		private System.Windows.Forms.Label lblRequester;
		private System.Windows.Forms.Label lblDate;
		private ValdaLor.Controls.ValidatorExtender validator;

		private System.Windows.Forms.ComboBox cmbLeaveType;
		private System.Windows.Forms.Label lblTitle;
		/// <summary>
		/// Every Work_Ghatee row read in LoadData. cmbLeaveType is rebuilt from this list on each
		/// employee selection, and GetOverMinutes and GetUnderMinutes look up LimitTime here.
		/// </summary>
		private System.Collections.Generic.List<ListItem> leaveTypes = new System.Collections.Generic.List<ListItem> ();
		private ValdaLor.Controls.EasyCompletionComboBox cmbEmp;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Label lblDescription;
		private ValdaLor.EasyDateTime dtDate;
		private ValdaLor.EasyDateTime BMYcrjKWeU;
		private System.Windows.Forms.Button btnOkPrint;
		private System.Windows.Forms.Label lblColor;
		/// <summary>
		/// Filled in the same loop and order as cmbEmp.Items, so an index into cmbEmp also indexes
		/// this list. SendSms relies on that.
		/// </summary>
		private System.Collections.Generic.List<ListItem> employees = new System.Collections.Generic.List<ListItem> ();
		private System.Windows.Forms.GroupBox grpPhoto;
		private System.Windows.Forms.PictureBox picPhoto;
		private System.Windows.Forms.Button btnRefreshTime;

		/// <summary>
		/// The ids are only stored here; they take effect when Load runs LoadData. When both are
		/// nonzero, the permit lookup runs second, so its employee selection is the one that stays.
		/// </summary>
		public ExitWorkForm_II (int wid, int pid) {
			InitializeComponent ();
			workId = wid;
			permitId = pid;
		}

		/// <summary>
		/// The defaults are set before LoadData, so a record loaded through workId overwrites
		/// today's date and the current time.
		/// </summary>
		private void ExitWorkForm_II_Load (object sender, System.EventArgs e) {
			// 24-hour hours and minutes, for example "14:05", in the form SaveRecord later passes
			// to Zaman.SetTime.
			BMYcrjKWeU.Text = System.DateTime.Now.ToString ("HH:mm");
			dtDate.Value = new System.Nullable<System.DateTime> (System.DateTime.Today);
			// A setting of 1 switches only the date box off Persian format; the time box keeps its
			// designer setting.
			if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1) dtDate.UsePersianFormat = false;

			// In StrictWorkMode the user cannot change the date or time, and the refresh button is
			// hidden, so the saved values are the ones set just above or loaded from a record.
			if (TalveBex.ProductInfo.StrictWorkMode) {
				BMYcrjKWeU.Enabled = dtDate.Enabled = false;
				btnRefreshTime.Visible = false;
			}

			LoadData ();
		}

		/// <summary>
		/// Reads both lookup lists, then applies the optional workId and permitId records.
		/// cmbLeaveType is not filled here directly; it gets its items only when an employee is
		/// selected.
		/// </summary>
		private void LoadData () {
			ValdaLor.Code.Utils.OpenConnection ();

			System.Data.OleDb.OleDbDataReader reader = new System.Data.OleDb.OleDbCommand ("SELECT Emp_Name, Emp_Code, [GroupName], [Emp_Code], [Emp_ShiftGroup] FROM EasyAS_Emps ORDER BY Emp_Code", TalveBex.Common.SqlHelper.Connection).ExecuteReader ();
			while (reader.Read ()) {
				ListItem item = new ListItem ();
				item.Name = reader ["Emp_Name"].ToString ();
				// The unboxing cast expects Emp_Code to come back as a 32-bit integer; any other
				// column type throws.
				item.Id = (int) reader ["Emp_Code"];
				item.GroupName = reader ["GroupName"].ToString ();
				item.EmpCodeText = reader ["Emp_Code"].ToString ();
				string shiftGroup = reader ["Emp_ShiftGroup"].ToString ();
				// An empty shift group becomes "0,1,2,3,4,5", so such an employee is offered the
				// leave types whose Id is 0 through 5.
				if (shiftGroup == "") shiftGroup = "0,1,2,3,4,5";

				item.ShiftGroups = shiftGroup.Split (',');
				// Each item goes into both cmbEmp.Items and employees in this same step, which
				// keeps their indexes matching.
				cmbEmp.Items.Add (item);
				employees.Add (item);
			}

			reader.Close ();


			// Only Name, Id, DayInMonth and LimitTime are taken from each row; LimitTime comes
			// from Zamani_Padash.
			reader = new System.Data.OleDb.OleDbCommand ("SELECT * FROM Work_Ghatee ", TalveBex.Common.SqlHelper.Connection).ExecuteReader ();
			while (reader.Read ()) {
				ListItem item = new ListItem ();
				item.Name = reader ["Olgoo_Name"].ToString ();
				item.Id = (int) reader ["ID"];
				item.DayInMonth = (int) reader ["Day_In_Month"];
				item.LimitTime = (int) reader ["Zamani_Padash"];
				leaveTypes.Add (item);
			}

			reader.Close ();

			// The employee is selected before the leave type is searched for. Selecting an
			// employee is what fills cmbLeaveType, so if this order is swapped, the leave-type loop
			// finds nothing.
			if (workId != 0) {
				// The OleDb ? placeholder is positional, so the one AddWithValue supplies the ID.
				System.Data.OleDb.OleDbCommand workCmd = new System.Data.OleDb.OleDbCommand ("SELECT * FROM Work_EmpReports WHERE ID=? ", TalveBex.Common.SqlHelper.Connection);
				workCmd.Parameters.AddWithValue ("?", workId);
				reader = workCmd.ExecuteReader ();

				reader.Read ();
				dtDate.Value = new System.Nullable<System.DateTime> ((System.DateTime) reader ["Job_DateP"]);
				// ExitTime is filled only when the column is not empty; otherwise the current time
				// set in Load stays.
				if (reader ["ExitTime"].ToString () != "") BMYcrjKWeU.Text = ValdaLor.Classes.Zaman.GetTime ((int) reader ["ExitTime"]);

				// Setting SelectedItem raises Emp_SelectedIndexChanged, which rebuilds
				// cmbLeaveType for this employee before the GhateeID search below.
				foreach (ListItem emp in cmbEmp.Items) {
					if (emp.Id == int.Parse (reader ["Emp"].ToString ())) {
						cmbEmp.SelectedItem = emp;
						break;
					}
				}

				// With no GhateeID, the leave type stays at the first item that the employee
				// selection chose.
				if (reader ["GhateeID"].ToString () != "") {
					foreach (ListItem leave in cmbLeaveType.Items) {
						if (leave.Id == int.Parse (reader ["GhateeID"].ToString ())) {
							cmbLeaveType.SelectedItem = leave;
							break;
						}
					}
				}

				// The description box is filled from ResonDaghighe.
				txtDescription.Text = reader ["ResonDaghighe"].ToString ();
				reader.Close ();
			}


			// Only the employee is taken from the permit row. Setting it triggers the same
			// leave-type refill as an ordinary selection.
			if (permitId != 0) {
				System.Data.OleDb.OleDbCommand permitCmd = new System.Data.OleDb.OleDbCommand ("SELECT * FROM Work_PermitRecord  WHERE ID=? ", TalveBex.Common.SqlHelper.Connection);
				permitCmd.Parameters.AddWithValue ("?", permitId);

				reader = permitCmd.ExecuteReader ();
				reader.Read ();
				foreach (ListItem emp in cmbEmp.Items) {
					if (emp.Id == int.Parse (reader ["EmpCode"].ToString ())) {
						cmbEmp.SelectedItem = emp;
						break;
					}
				}

				reader.Close ();
			}


			// Pairs with the OpenConnection call at the top; the connection is shared and is
			// opened again by SaveRecord.
			TalveBex.Common.SqlHelper.Connection.Close ();


		}


		private void btnCancel_Click (object sender, System.EventArgs e) {
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close ();
		}

		/// <summary>
		/// Typing a GroupName selects the first employee, in Emp_Code order, whose GroupName equals
		/// the text exactly. When none matches, the selection is cleared and the default photo is
		/// shown.
		/// </summary>
		private void txtRequester_TextChanged (object sender, System.EventArgs e) {
			bool notFound = true;

			foreach (ListItem emp in cmbEmp.Items) {
				if (emp.GroupName == txtRequester.Text) {
					cmbEmp.SelectedItem = emp;
					notFound = false;
					break;
				}
			}

			if (notFound) {
				// Emp_SelectedIndexChanged returns early on index -1, so cmbLeaveType keeps the
				// items from the previous employee.
				cmbEmp.SelectedIndex = -1;

				// The photo changes only if default.jpg exists under the CrEpCuCGvm prefix;
				// otherwise the previous image remains.
				if (System.IO.File.Exists (TalveBex.ProductInfo.CrEpCuCGvm + "default.jpg")) picPhoto.ImageLocation = TalveBex.ProductInfo.CrEpCuCGvm + "default.jpg";
			}
		}

		/// <summary>
		/// Runs on every employee change, including the ones set in code by LoadData and
		/// txtRequester_TextChanged.
		/// </summary>
		private void Emp_SelectedIndexChanged (object sender, System.EventArgs e) {
			if (cmbEmp.SelectedIndex < 0) return;

			// Any exception in this block is swallowed, so a failure partway leaves the photo or
			// the leave-type list only partly updated.
			try {
				ListItem selected = (ListItem) cmbEmp.SelectedItem;
				// Setting the text raises txtRequester_TextChanged, which selects the first
				// employee with this GroupName. When that is the selected item itself, the
				// selection does not change.
				txtRequester.Text = selected.GroupName;

				// For Id 42 the path is the CrEpCuCGvm prefix plus "W\42.jpg". If that file is
				// missing it falls back to default.jpg; if both are missing the old image stays.
				if (System.IO.File.Exists (TalveBex.ProductInfo.CrEpCuCGvm + "W\\" + selected.Id.ToString () + ".jpg")) picPhoto.ImageLocation = TalveBex.ProductInfo.CrEpCuCGvm + "W\\" + selected.Id.ToString () + ".jpg";
				else if (System.IO.File.Exists (TalveBex.ProductInfo.CrEpCuCGvm + "default.jpg")) picPhoto.ImageLocation = TalveBex.ProductInfo.CrEpCuCGvm + "default.jpg";

				// Rebuilt from leaveTypes each time, keeping leaveTypes order. A leave type whose
				// Id appears twice in ShiftGroups is added twice.
				cmbLeaveType.Items.Clear ();
				bool added = false;

				foreach (ListItem leave in leaveTypes) {
					foreach (string shiftGroup in selected.ShiftGroups) {
						if (leave.Id.ToString () == shiftGroup) {
							cmbLeaveType.Items.Add (leave);
							added = true;
						}
					}
				}

				// With no match the box stays empty, and the cmbLeaveType check in
				// validator_ValidatePro will then reject the save.
				if (added) cmbLeaveType.SelectedIndex = 0;
			} catch {
			}
		}

		/// <summary>
		/// For the four named controls this check replaces the default one (PerformDefault =
		/// false). Each sets an error and ValidateOK = false only on failure, and leaves ValidateOK
		/// untouched when its check passes. Other controls keep the default validation.
		/// </summary>
		private void validator_ValidatePro (object sender, ValdaLor.Controls.ValidateProEventArgs e) {
			if (e.Control.Name == "cmbEmp") {
				e.PerformDefault = false;
				if (cmbEmp.SelectedIndex == -1) {
					e.ErrorString = "نام پرسنل باید مشخص شود.";
					e.ValidateOK = false;
					return;
				}
			} else if (e.Control.Name == "cmbLeaveType") {
				e.PerformDefault = false;
				if (cmbLeaveType.SelectedIndex == -1) {
					e.ErrorString = "عنوان غیبت باید مشخص شود.";
					e.ValidateOK = false;
					return;
				}
			} else if (e.Control.Name == "dtDate") {
				e.PerformDefault = false;
				if (! dtDate.Value.HasValue) {
					e.ErrorString = "تاریخ باید مشخص شود.";
					e.ValidateOK = false;
					return;
				}
			} else if (e.Control.Name == "BMYcrjKWeU") {
				e.PerformDefault = false;
				// An empty time is reported before the format check, so Zaman.ValidTime only sees
				// non-empty text.
				if (BMYcrjKWeU.Text == "") {
					e.ErrorString = "ساعت باید مشخص شود.";
					e.ValidateOK = false;
					return;
				} else if (! ValdaLor.Classes.Zaman.ValidTime (BMYcrjKWeU.Text)) {
					e.ErrorString = "فرمت ساعت صحیح نیست.";
					e.ValidateOK = false;
					return;
				}
			}
		}

		/// <summary>
		/// The dialog closes with OK only when SaveRecord returns true; on any failure the form
		/// stays open with its input.
		/// </summary>
		private void btnOk_Click (object sender, System.EventArgs e) {
			btnOk.Focus ();
			if (! SaveRecord ()) return;
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close ();
		}

		/// <summary>
		/// Returns how far time is above the leave type's LimitTime, and 0 when it is not above or
		/// leaveId is not in leaveTypes. Example: LimitTime 480 and time 500 give 20.
		/// </summary>
		private int GetOverMinutes (int time, int leaveId) {
			foreach (ListItem leave in leaveTypes) {
				if (leave.Id == leaveId && time > leave.LimitTime) return time - leave.LimitTime;
			}

			return 0;
		}

		/// <summary>
		/// The mirror of GetOverMinutes: with LimitTime 480 and time 450 it returns 30. Time equal
		/// to LimitTime gives 0 from both methods.
		/// </summary>
		private int GetUnderMinutes (int time, int leaveId) {
			foreach (ListItem leave in leaveTypes) {
				if (leave.Id == leaveId && time < leave.LimitTime) return leave.LimitTime - time;
			}

			return 0;

		}

		/// <summary>
		/// Returns false, without inserting, when validation fails, no employee row matches the
		/// date, EmpSen is empty, the zdP4970Ek value blocks or the user answers No. Every return
		/// after OpenConnection closes the connection first. On success it inserts one row and may
		/// call SendSms.
		/// </summary>
		private bool SaveRecord () {
			// Runs before the connection is opened, so a validation failure needs no close.
			if (! validator.Validate ()) return false;

			bool sendSms = false;
			int empCode = 0;
			string empStart = "";

			string extraInfo = "";

			// The casts rely on validation having rejected empty selections on both combo boxes.
			int selectedEmp = ((ListItem) cmbEmp.SelectedItem).Id;
			int leaveId = ((ListItem) cmbLeaveType.SelectedItem).Id;


			ValdaLor.Code.Utils.OpenConnection ();

			// The query joins the employee to Emps_PersonalDetail and keeps the row only if the
			// chosen date is after EmpStartDate, and, when EmpEndDate is set, not after
			// EmpEndDate.
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand ("SELECT EasyAS_Emps.Emp_Code, EasyAS_Emps.EmpSen, Emps_PersonalDetail.zdP4970Ek from EasyAS_Emps INNER JOIN Emps_PersonalDetail ON EasyAS_Emps.Emp_Code=Emps_PersonalDetail.Emp_Code Where EasyAS_Emps.Emp_Code=? AND IIF(EasyAS_Emps.EmpEndDate  is Null , ?>EasyAS_Emps.EmpStartDate, ?>EasyAS_Emps.EmpStartDate AND ?<=EasyAS_Emps.EmpEndDate)", TalveBex.Common.SqlHelper.Connection);
			cmd.Parameters.AddWithValue ("?", selectedEmp);
			// dtDate.Value.Value relies on the dtDate check in validator_ValidatePro rejecting an
			// empty date before this point.
			cmd.Parameters.AddWithValue ("?", dtDate.Value.Value);

			System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader ();


			// When no row matches, empCode stays 0 and empStart stays empty, which the checks
			// below turn into error messages.
			if (reader.HasRows) {
				reader.Read ();
				empCode = (int) reader ["Emp_Code"];
				empStart = reader ["EmpSen"].ToString ();
				extraInfo = reader ["zdP4970Ek"].ToString ();
			}

			reader.Close ();

			if (empCode == 0) {
				ValdaLor.Controls.MessageBoxFa.Show ("پرسنل هنوز ورود نکرده است.", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);

				TalveBex.Common.SqlHelper.Connection.Close ();


				return false;
			} else if (empStart == "") {
				ValdaLor.Controls.MessageBoxFa.Show ("زمان پایان مجوز پرسنل رکورد نشده است.", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);

				TalveBex.Common.SqlHelper.Connection.Close ();


				return false;
			}

			sendSms = true;

			// A non-empty zdP4970Ek turns the SMS off. In StrictWorkMode it blocks the save
			// outright; otherwise the user must answer Yes to go on.
			if (extraInfo != "") {
				sendSms = false;

				if (TalveBex.ProductInfo.StrictWorkMode) {
					ValdaLor.Controls.MessageBoxFa.Show ("بر اساس طرح مسکن، طی ماه پس از هر ساعت مرخصی بدون حقوق باید ۳ ساعت اضافه ماموریت انجام داده باشد", "اطلاعات", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);

					TalveBex.Common.SqlHelper.Connection.Close ();

					return false;
				}

				if (ValdaLor.Controls.MessageBoxFa.Show ("بر اساس طرح مسکن، طی هر ماه پس از هر ساعت مرخصی بدون حقوق کاربر باید ۳ ساعت اضافه ماموریت ثبت کرده باشد. آیا مایل به ادامه می باشید؟", "سؤال", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No) {
					TalveBex.Common.SqlHelper.Connection.Close ();
					return false;

				}
			}

			// EmpSen must hold an integer string; any other text throws a FormatException here.
			int startTime = int.Parse (empStart);
			int exitTime = ValdaLor.Classes.Zaman.SetTime (BMYcrjKWeU.Text);
			// Raises the exit time past the start when it reads earlier. Example: start 1380 and
			// exit 60 give exit 1500.
			if (exitTime < startTime) exitTime += 1440;

			// Both use the adjusted exitTime, and at most one of them is nonzero for a given leave
			// type.
			int overMinutes = GetOverMinutes (exitTime, leaveId);
			int underMinutes = GetUnderMinutes (exitTime, leaveId);

			// In StrictWorkMode the over amount is kept only when orNpHkSjaM is true. Otherwise
			// the user is asked, and a No answer sets it to 0.
			if (TalveBex.ProductInfo.StrictWorkMode) {
				if (! TalveBex.ProductInfo.orNpHkSjaM) overMinutes = 0;
			} else {
				if (overMinutes > 0 && ValdaLor.Controls.MessageBoxFa.Show ("به دلیل ثبت ترخیص زودتر از حد مجاز، پدافند اعمال می شود. آیا مایل به اصلاح ترخیص خود می باشید؟", "سؤال", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No) overMinutes = 0;
			}

			// Works the same way as the over-limit block, but for the under-limit amount, with
			// KeepLateTime as the setting.
			if (TalveBex.ProductInfo.StrictWorkMode) {
				if (! TalveBex.ProductInfo.KeepLateTime) underMinutes = 0;
			} else {
				if (underMinutes > 0 && ValdaLor.Controls.MessageBoxFa.Show ("به دلیل ثبت ترخیص دیرتر از حد مجاز، کسر هزینه اعمال می شود. آیا مایل به اصلاح ترخیص خود می باشید؟", "سؤال", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No) underMinutes = 0;
			}

			// OleDb binds ? placeholders by position, so the order of the AddWithValue calls
			// below, not their names, decides which column gets each value.
			System.Data.OleDb.OleDbCommand insertCmd = new System.Data.OleDb.OleDbCommand ("INSERT INTO Work_Ghatee(Emp, Job_DateP, ExitTime, GhateeID, ResonDaghighe, GetCharge, Penalty, UserID, ID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
			insertCmd.Parameters.AddWithValue ("?", startTime);
			insertCmd.Parameters.AddWithValue ("?", exitTime);
			insertCmd.Parameters.AddWithValue ("?", leaveId);
			insertCmd.Parameters.AddWithValue ("?", overMinutes);
			insertCmd.Parameters.AddWithValue ("?", underMinutes);
			insertCmd.Parameters.AddWithValue ("?", txtDescription.Text);
			insertCmd.Parameters.AddWithValue ("?", ValdaLor.Classes.User.CurrentUser.ID);
			insertCmd.Parameters.AddWithValue ("?", empCode);
			insertCmd.ExecuteNonQuery ();

			// The connection is closed before SendSms, which does no database work.
			TalveBex.Common.SqlHelper.Connection.Close ();


			if (sendSms) SendSms (empCode);

			return true;

		}


		/// <summary>
		/// requestNo receives the empCode found by SaveRecord.
		/// </summary>
		private void SendSms (int requestNo) {
			// Indexing employees with cmbEmp's index works because LoadData adds each employee to
			// both lists in the same order.
			if (employees [cmbEmp.SelectedIndex].EmpCodeText == "") return;


			if (! ValdaLor.Code.SMS.Enable) return;

			string message = "";
			string result = "";
			// Sends only when SMS section 26 has AutoSend set. The text is a fixed prefix followed
			// by requestNo, and result is not used.
			if (System.Array.Find<ValdaLor.Code.SMSSection> (TalveBex.AppConstants.SmsSections, s => s.ID == 26).AutoSend) {
				string[] numbers = new string[] { "09120000001", "09120000002", "09120000003", "09120000004", "09120000005", "09120000006", "09120000007", "09120000008", "09120000009" };

				message = "شماره درخواست استعلاجی. " + requestNo.ToString ();
				result = "";
				ValdaLor.Code.SMS.SendAutoSectionSMS (26, message, numbers, out result);
			}


		}

		/// <summary>
		/// Saves without closing the dialog. Clearing txtRequester then clears the employee
		/// selection through txtRequester_TextChanged, unless an employee has an empty GroupName,
		/// so the form is ready for another entry.
		/// </summary>
		private void btnOkPrint_Click (object sender, System.EventArgs e) {
			btnOk.Focus ();
			if (! SaveRecord ()) return;
			txtRequester.Text = "";
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so F9 and F10 reach the form even when a child
		/// control has focus.
		/// </summary>
		private void Form_KeyDown (object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.F9) btnOkPrint_Click (sender, e);
			else if (e.KeyCode == System.Windows.Forms.Keys.F10) btnOk_Click (sender, e);
		}

		/// <summary>
		/// Hidden in StrictWorkMode by the Load handler, so it only refreshes the time where
		/// editing is allowed.
		/// </summary>
		private void btnRefreshTime_Click (object sender, System.EventArgs e) {
			BMYcrjKWeU.Text = System.DateTime.Now.ToString ("HH:mm");
		}

		/// <summary>
		/// components owns the validator, which is created with this.components in
		/// InitializeComponent.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if (disposing && (components != null)) components.Dispose ();
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds the layout and wires every handler: Load, KeyDown, the employee and requester
		/// change events, ValidatePro and the button clicks. It also marks the four validated
		/// controls as required.
		/// </summary>
		private void InitializeComponent () {
			this.components = new System.ComponentModel.Container ();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (ExitWorkForm_II));
			this.grpDetails = new System.Windows.Forms.GroupBox ();
			this.btnRefreshTime = new System.Windows.Forms.Button ();
			this.grpPhoto = new System.Windows.Forms.GroupBox ();
			this.picPhoto = new System.Windows.Forms.PictureBox ();
			this.BMYcrjKWeU = new ValdaLor.EasyDateTime ();
			this.dtDate = new ValdaLor.EasyDateTime ();
			this.txtDescription = new System.Windows.Forms.TextBox ();
			this.lblDescription = new System.Windows.Forms.Label ();
			this.cmbEmp = new ValdaLor.Controls.EasyCompletionComboBox ();
			this.cmbLeaveType = new System.Windows.Forms.ComboBox ();
			this.txtRequester = new System.Windows.Forms.TextBox ();
			this.lblDate = new System.Windows.Forms.Label ();
			this.lblTitle = new System.Windows.Forms.Label ();
			this.lblExitTime = new System.Windows.Forms.Label ();
			this.lblEmp = new System.Windows.Forms.Label ();
			this.lblRequester = new System.Windows.Forms.Label ();
			this.btnOk = new System.Windows.Forms.Button ();
			this.btnCancel = new System.Windows.Forms.Button ();
			this.validator = new ValdaLor.Controls.ValidatorExtender (this.components);
			this.btnOkPrint = new System.Windows.Forms.Button ();
			this.lblColor = new System.Windows.Forms.Label ();
			this.grpDetails.SuspendLayout ();
			this.grpPhoto.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.picPhoto)).BeginInit ();
			this.SuspendLayout ();
			// 
			// grpDetails
			// 
			this.grpDetails.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grpDetails.Controls.Add (this.btnRefreshTime);
			this.grpDetails.Controls.Add (this.grpPhoto);
			this.grpDetails.Controls.Add (this.BMYcrjKWeU);
			this.grpDetails.Controls.Add (this.dtDate);
			this.grpDetails.Controls.Add (this.txtDescription);
			this.grpDetails.Controls.Add (this.lblDescription);
			this.grpDetails.Controls.Add (this.cmbEmp);
			this.grpDetails.Controls.Add (this.cmbLeaveType);
			this.grpDetails.Controls.Add (this.txtRequester);
			this.grpDetails.Controls.Add (this.lblDate);
			this.grpDetails.Controls.Add (this.lblTitle);
			this.grpDetails.Controls.Add (this.lblExitTime);
			this.grpDetails.Controls.Add (this.lblEmp);
			this.grpDetails.Controls.Add (this.lblRequester);
			this.grpDetails.Location = new System.Drawing.Point (12, 12);
			this.grpDetails.Name = "grpDetails";
			this.grpDetails.Size = new System.Drawing.Size (470, 269);
			this.grpDetails.TabIndex = 0;
			this.grpDetails.TabStop = false;
			this.grpDetails.Text = "مشخصات مرخصی استعلاجی";
			// 
			// btnRefreshTime
			// 
			this.btnRefreshTime.AccessibleName = "Button";
			this.btnRefreshTime.Image = global::TalveBex.Properties.Resources.Refresh_13;
			this.btnRefreshTime.Location = new System.Drawing.Point (281, 137);
			this.btnRefreshTime.Name = "btnRefreshTime";
			this.btnRefreshTime.Size = new System.Drawing.Size (21, 21);
			this.btnRefreshTime.TabIndex = 5;
			this.btnRefreshTime.UseVisualStyleBackColor = true;
			this.btnRefreshTime.Click += new System.EventHandler (this.btnRefreshTime_Click);
			// 
			// grpPhoto
			// 
			this.grpPhoto.Controls.Add (this.picPhoto);
			this.grpPhoto.Location = new System.Drawing.Point (21, 20);
			this.grpPhoto.Name = "grpPhoto";
			this.grpPhoto.Size = new System.Drawing.Size (120, 135);
			this.grpPhoto.TabIndex = 15;
			this.grpPhoto.TabStop = false;
			this.grpPhoto.Text = "عکس";
			// 
			// picPhoto
			// 
			this.picPhoto.Cursor = System.Windows.Forms.Cursors.Default;
			this.picPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picPhoto.Image = global::TalveBex.Properties.Resources.Emp;
			this.picPhoto.Location = new System.Drawing.Point (3, 17);
			this.picPhoto.Name = "picPhoto";
			this.picPhoto.Size = new System.Drawing.Size (114, 115);
			this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPhoto.TabIndex = 0;
			this.picPhoto.TabStop = false;
			// 
			// BMYcrjKWeU
			// 
			this.BMYcrjKWeU.AccessibleName = "TextBox";
			this.BMYcrjKWeU.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.BMYcrjKWeU.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.BMYcrjKWeU.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.BMYcrjKWeU.Format = ValdaLor.EasyDateTimeFormat.TimeOnly;
			this.BMYcrjKWeU.Location = new System.Drawing.Point (308, 137);
			this.BMYcrjKWeU.Name = "BMYcrjKWeU";
			// Required marks tie these controls to the validator, whose ValidatePro handler then
			// checks them by Name.
			this.validator.SetRequired (this.BMYcrjKWeU, true);
			this.BMYcrjKWeU.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.BMYcrjKWeU.Size = new System.Drawing.Size (56, 22);
			this.BMYcrjKWeU.TabIndex = 4;
			this.BMYcrjKWeU.UsePersianFormat = true;
			// This design-time value is replaced by the current time in the Load handler.
			this.BMYcrjKWeU.Value = new System.DateTime (2020, 12, 8, 0, 0, 0, 0);
			// 
			// dtDate
			// 
			this.dtDate.AccessibleName = "DateTextBox";
			this.dtDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dtDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dtDate.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.dtDate.Location = new System.Drawing.Point (215, 109);
			this.dtDate.Name = "dtDate";
			this.validator.SetRequired (this.dtDate, true);
			this.dtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dtDate.Size = new System.Drawing.Size (149, 22);
			this.dtDate.TabIndex = 3;
			this.dtDate.UsePersianFormat = true;
			// 
			// txtDescription
			// 
			this.txtDescription.AcceptsReturn = true;
			this.txtDescription.AccessibleName = "TextBox";
			this.txtDescription.Location = new System.Drawing.Point (21, 165);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size (343, 82);
			this.txtDescription.TabIndex = 6;
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new System.Drawing.Point (371, 168);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size (51, 13);
			this.lblDescription.TabIndex = 14;
			this.lblDescription.Text = "توضیحات";
			// 
			// cmbEmp
			// 
			this.cmbEmp.AccessibleName = "DropDownList";
			this.cmbEmp.FormattingEnabled = true;
			this.cmbEmp.HighlightMatches = false;
			this.cmbEmp.Location = new System.Drawing.Point (215, 54);
			this.cmbEmp.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cmbEmp.Name = "cmbEmp";
			this.validator.SetRequired (this.cmbEmp, true);
			this.cmbEmp.Size = new System.Drawing.Size (149, 21);
			this.cmbEmp.TabIndex = 1;
			this.cmbEmp.SelectedIndexChanged += new System.EventHandler (this.Emp_SelectedIndexChanged);
			// 
			// cmbLeaveType
			// 
			this.cmbLeaveType.AccessibleName = "DropDownList";
			// DropDownList stops free typing, so a selected leave type is always one of the
			// filtered items.
			this.cmbLeaveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLeaveType.FormattingEnabled = true;
			this.cmbLeaveType.Location = new System.Drawing.Point (215, 82);
			this.cmbLeaveType.Name = "cmbLeaveType";
			this.validator.SetRequired (this.cmbLeaveType, true);
			this.cmbLeaveType.Size = new System.Drawing.Size (149, 21);
			this.cmbLeaveType.TabIndex = 2;
			// 
			// txtRequester
			// 
			this.txtRequester.AccessibleName = "TextBox";
			this.txtRequester.Location = new System.Drawing.Point (215, 26);
			this.txtRequester.Name = "txtRequester";
			this.txtRequester.Size = new System.Drawing.Size (149, 21);
			this.txtRequester.TabIndex = 0;
			this.txtRequester.TextChanged += new System.EventHandler (this.txtRequester_TextChanged);
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point (371, 114);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size (32, 13);
			this.lblDate.TabIndex = 0;
			this.lblDate.Text = "تاریخ";
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point (371, 85);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size (67, 13);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "عنوان مرخصی";
			// 
			// lblExitTime
			// 
			this.lblExitTime.AutoSize = true;
			this.lblExitTime.Location = new System.Drawing.Point (371, 141);
			this.lblExitTime.Name = "lblExitTime";
			this.lblExitTime.Size = new System.Drawing.Size (89, 13);
			this.lblExitTime.TabIndex = 0;
			this.lblExitTime.Text = "زمان ترک کار";
			// 
			// lblEmp
			// 
			this.lblEmp.AutoSize = true;
			this.lblEmp.Location = new System.Drawing.Point (371, 57);
			this.lblEmp.Name = "lblEmp";
			this.lblEmp.Size = new System.Drawing.Size (93, 13);
			this.lblEmp.TabIndex = 0;
			this.lblEmp.Text = "نام پرسنل مرخصی";
			// 
			// lblRequester
			// 
			this.lblRequester.AutoSize = true;
			this.lblRequester.Location = new System.Drawing.Point (371, 29);
			this.lblRequester.Name = "lblRequester";
			this.lblRequester.Size = new System.Drawing.Size (80, 13);
			this.lblRequester.TabIndex = 0;
			this.lblRequester.Text = "نام درخواست کننده";
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point (326, 287);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size (75, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "تایید";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler (this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point (407, 287);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size (75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "انصراف";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler (this.btnCancel_Click);
			// 
			// validator
			// 
			this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs> (this.validator_ValidatePro);
			// 
			// btnOkPrint
			// 
			this.btnOkPrint.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOkPrint.Location = new System.Drawing.Point (220, 287);
			this.btnOkPrint.Name = "btnOkPrint";
			this.btnOkPrint.Size = new System.Drawing.Size (100, 23);
			this.btnOkPrint.TabIndex = 1;
			this.btnOkPrint.Text = "+تاییدو چاپ فرم";
			this.btnOkPrint.UseVisualStyleBackColor = true;
			this.btnOkPrint.Click += new System.EventHandler (this.btnOkPrint_Click);
			// 
			// lblColor
			// 
			this.lblColor.BackColor = System.Drawing.Color.FromArgb (((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
			this.lblColor.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblColor.Location = new System.Drawing.Point (0, 317);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new System.Drawing.Size (494, 5);
			this.lblColor.TabIndex = 17;
			this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ExitWorkForm_II
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size (494, 322);
			this.Controls.Add (this.lblColor);
			this.Controls.Add (this.btnOkPrint);
			this.Controls.Add (this.grpDetails);
			this.Controls.Add (this.btnOk);
			this.Controls.Add (this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject ("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExitWorkForm_II";
			this.Text = "فرم مرخصی استعلاجی";
			this.Load += new System.EventHandler (this.ExitWorkForm_II_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler (this.Form_KeyDown);
			this.grpDetails.ResumeLayout (false);
			this.grpDetails.PerformLayout ();
			this.grpPhoto.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.picPhoto)).EndInit ();
			this.ResumeLayout (false);

		}
	}
}
