using NorviVio.LocalizationForm;

namespace DDI
{
	/// <summary>
	/// Puts the localized texts of the DDI messages in place (from the product's language files, when present).
	/// </summary>
	public static class Localization
	{
		public static void Init()
		{
			UILocalizer.Get().LocalizeResource( typeof( ResourceConstants ) );
		}
	}
}
