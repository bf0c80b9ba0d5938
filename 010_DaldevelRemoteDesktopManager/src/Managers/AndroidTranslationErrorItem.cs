/*
 * Extends the translation error item with the control's type and parent, both set once by the
 * constructor and writable afterwards.
 */
using Daldevel.RemoteDesktopManager.Localizations;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class AndroidTranslationErrorItem : TranslationErrorItem
	{
		/// <summary>
		/// The control name fills both base constructor arguments.
		/// </summary>
		public AndroidTranslationErrorItem(string controlName, string controlType, string parent) : base(controlName, controlName)
		{
			ControlType = controlType;
			Parent = parent;
		}

		public string ControlType { get; set; }
		public string Parent { get; set; }
	}
}
