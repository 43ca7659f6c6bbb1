using NorviVio.LocalizationForm;

namespace ZALVEVIK
{
	/// <summary>
	/// Puts the localized texts of the ZALVEVIK messages in place (from the product's language files, when present).
	/// </summary>
	public static class Localization
	{
		public static void Init()
		{
			UILocalizer.Get().LocalizeResource( typeof( ResourceConstants ) );
		}
	}
}
