/*
 * Unit conversion panel: the group combo decides which converter list fills the source and
 * destination combos, and the convert button parses the input and shows
 * UnitConverter.ConvertString's result. The constructor binds the groups and selects the first, so
 * the selection handler fills the unit combos. Before converting, the validator extender calls
 * valToolsUC_ValidatePro to reject blank, non-numeric or out-of-range input.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace ValdaLor.ToolsUC
{
	/// <summary>
	/// یک کنترل برای استفاده در دسترس قرار می‌دهد و بیشتر برای تبدیل واحدهای مختلف استفاده می‌شود
	/// </summary>
	public partial class UnitTools : UserControl
	{
		public UnitTools()
		{
			InitializeComponent();
			
			cmbUnitGroup.DataSource = UnitGroup.UnitGroups;
			cmbUnitGroup.SelectedIndex = 0;
		}

		/// <summary>
		/// انتخاب اولین مورد
		/// </summary>
		public void Init()
		{
			cmbUnitGroup.SelectedIndex = 0;
		}
		
		// آماده سازی مجموعه سه ای تبدیل کننده
		private void SetUnitCombo()
		{
			// Units is indexed by the group's position, so its order must match
			// UnitGroup.UnitGroups.
			List<UnitConverter> converters = UnitConverter.Units[cmbUnitGroup.SelectedIndex];
			
			// Each combo gets its own list copy so the two bindings do not share one selection.
			cmbSourceUnit.DataSource = new List<UnitConverter>(converters);
			cmbDesUnit.DataSource = new List<UnitConverter>(converters);
			
			if (converters.Count > 0)
			{
				cmbSourceUnit.SelectedIndex = 0;
				// With three converters the source starts at the first and the destination at the
				// second; with one, both use it.
				cmbDesUnit.SelectedIndex = converters.Count > 1 ? 1 : 0;
			}
		}

		// رویداد کلیک دکمه تبدیل
		private void btnConvert_Click(object sender, EventArgs e)
		{
			if (!valToolsUC.Validate())
				return;
			
			double input = double.Parse(txtInputNo.Text);
			UnitConverter sourceConverter = (UnitConverter)cmbSourceUnit.SelectedItem;
			UnitConverter desConverter = (UnitConverter)cmbDesUnit.SelectedItem;
			
			txtResult.Text = UnitConverter.ConvertString(input, sourceConverter, desConverter);
		}

		// رویداد برای ارزیابی مقدار ورودی
		private void valToolsUC_ValidatePro(object sender, ValidateProEventArgs e)
		{
			if (e.Control.Name == txtInputNo.Name)
			{
				e.PerformDefault = false;
				
				if (txtInputNo.Text.Trim() == "")
				{
					e.ErrorString = "پر کردن مقدار ورودی الزامی است";
					e.ValidateOK = false;
					return;
				}
				
				double value = 0;
				
				if (!double.TryParse(txtInputNo.Text.Trim(), out value))
				{
					e.ErrorString = "مقدار ورودی عدد نیست";
					e.ValidateOK = false;
					return;
				}
				
				// Negative input is refused for every group except the one named by this literal.
				if (((UnitGroup)cmbUnitGroup.SelectedItem).Name != "دما" && double.Parse(txtInputNo.Text) < 0)
				{
					e.ErrorString = "این گروه نمی‌تواند دارای منفی باشد";
					e.ValidateOK = false;
					return;
				}
				
				if (((UnitConverter)cmbSourceUnit.SelectedItem).UnitName == "گرم" && double.Parse(txtInputNo.Text) < 0)
				{
					e.ErrorString = "گرم زیر صفر امکان‌پذیر نیست";
					e.ValidateOK = false;
					return;
				}
				
				// These limits are absolute zero in Celsius and Fahrenheit.
				if (((UnitConverter)cmbSourceUnit.SelectedItem).UnitName == "سانتیگراد" && double.Parse(txtInputNo.Text) < - 273.15)
				{
					e.ErrorString = "دمای مطلق امکان‌پذیر نیست";
					e.ValidateOK = false;
					return;
				}
				
				if (((UnitConverter)cmbSourceUnit.SelectedItem).UnitName == "فارنهایت" && double.Parse(txtInputNo.Text) < - 459.67)
				{
					e.ErrorString = "دمای مطلق امکان‌پذیر نیست";
					e.ValidateOK = false;
					return;
				}
			}
		}

		private void cmbUnitGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetUnitCombo();
		}
	}
}
