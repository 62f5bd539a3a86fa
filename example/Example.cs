/*
 * Treats each command-line argument as a culture name, in order. For each, it raises a veto event
 * with the current and requested cultures. A refusal prints the handler's reason and skips that
 * name; otherwise the change event fires and the culture switches.
 */
#:project ../src/Torrimex.Toolkit.LanguageTranslation.csproj
#:property Nullable=disable
using System;
using System.Globalization;
using Torrimex.Toolkit.LanguageTranslation;

/// <summary>Plays the caller: asks before each change of language, then announces it.</summary>
class Example {
	static event CanLanguageChangeEventHandler CanLanguageChange;
	static event LanguageChangedEventHandler LanguageChanged;

	static void Main(string[] args) {
		CanLanguageChange += (s, e) => {
			if (e.myNewCulture.IsNeutralCulture) {
				e.allowChange = false;
				e.messageAsToWhyCantChangeLanguage = e.myNewCulture.Name + " names no country";
			}
		};
		LanguageChanged += (s, e) => Console.WriteLine("Changed from " + e.OldCulture.Name + " to " + e.NewCulture.Name);
		foreach (string name in args) {
			// A refused name leaves the current culture as it was, so with args de-DE, fr, fr-FR
			// the last step reports de-DE to fr-FR.
			CultureInfo current = CultureInfo.CurrentCulture, next = new CultureInfo(name);
			var ask = new CanLanguageChangeEventArgs(current, next, true);
			CanLanguageChange(null, ask);
			if (!ask.allowChange) {
				Console.WriteLine("Refused: " + ask.messageAsToWhyCantChangeLanguage);
				continue;
			}
			// The change event fires before the assignment, so its handlers still see the old
			// culture as current.
			LanguageChanged(null, new LanguageChangedEventArgs(current, next));
			CultureInfo.CurrentCulture = next;
		}
	}
}
