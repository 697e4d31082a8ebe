// I2 Localization replacement (namespace I2.Loc): the game's language source (its languages and terms) and
// the current language, with the lookups the game's scripts call.
using System.Collections.Generic;

namespace I2.Loc
{
	public static class LocalizationManager
	{
		/// <summary>The languages of the game's source, one for each language of IniStart.SetLAN.</summary>
		public static readonly List<string> Languages = new List<string> {
			"English", "Chinese (Simplified)", "Chinese (Traditional)", "French", "Spanish", "Portuguese",
			"Russian", "Arabic", "German", "Japanese", "Turkish", "Korean" };
		/// <summary>Term, then language, then its text.</summary>
		public static readonly Dictionary<string, Dictionary<string, string>> Terms = new Dictionary<string, Dictionary<string, string>>();

		public static string CurrentLanguage = "English";

		/// <summary>Whether the source has the language; allowDiscardingRegion also accepts "Chinese" for "Chinese (Simplified)".</summary>
		public static bool HasLanguage(string Language, bool AllowDiscardingRegion, bool SkipDisabled)
		{
			if (string.IsNullOrEmpty(Language)) return false;
			if (Languages.Contains(Language)) return true;
			return AllowDiscardingRegion && Languages.Exists(l => Base(l) == Base(Language));
		}

		static string Base(string language)
		{
			int i = language.IndexOf(" (");
			return i < 0 ? language : language.Substring(0, i);
		}

		/// <summary>The term's text in the current language, null when it has none.</summary>
		public static string GetTermTranslation(string Term, bool FixForRTL, int maxLineLengthForRTL)
		{
			Dictionary<string, string> texts;
			string text;
			return Terms.TryGetValue(Term, out texts) && texts.TryGetValue(CurrentLanguage, out text) ? text : null;
		}
	}
}
