using System.Collections.Generic;

namespace TalveBex.About
{
	/// <summary>
	/// مراحل بروزرسانی که وضعیت آنها نگه داشته می شود
	/// </summary>
	public enum UpdateStep
	{
		InstallDeclined
	}

	/// <summary>
	/// وضعیت مراحل بروزرسانی در این اجرای برنامه
	/// </summary>
	public static class UpdateState
	{
		private static readonly Dictionary<UpdateStep, bool> states = new Dictionary<UpdateStep, bool>();

		public static void Set(UpdateStep step, bool value)
		{
			states[step] = value;
		}
	}

	/// <summary>
	/// ثوابت متن پیغامهای بروزرسانی
	/// </summary>
	internal static class Consts
	{
		public const string Separator = "--------------------";
	}
}
