using System;
using System.Globalization;

namespace Torrimex.Toolkit.LanguageTranslation
{
	/// <summary>
	/// To be used by any function that wants to tell the component that the language has changed
	/// </summary>
	public class LanguageChangedEventArgs : EventArgs {
		/// <summary>
		/// Public fields, not properties, so handlers can overwrite either culture; the constructor
		/// accepts nulls unchecked.
		/// </summary>
		public CultureInfo OldCulture;
		public CultureInfo NewCulture;
		public LanguageChangedEventArgs(CultureInfo inOldCulture, CultureInfo inNewCulture) {
			OldCulture = inOldCulture;
			NewCulture = inNewCulture;
		}
	}

	/// <summary>
	/// To be used to see if all components are okay with a change of language.
	/// If any component does not want to change language, it should change allowChange to false.
	/// If the component changes allowChange to false then it should send a messageAsToWhyCantChangeLanguage telling the user why it can't change language.
	/// </summary>
	public class CanLanguageChangeEventArgs : EventArgs {
		public CultureInfo myOldCulture;
		public CultureInfo myNewCulture;
		/// <summary>
		/// Starts as the value passed to the constructor; handlers share this one instance, so any
		/// handler setting it to false decides the outcome, and a later handler could set it back.
		/// </summary>
		public bool allowChange;
		/// <summary>
		/// Left null by the constructor; only meaningful once a handler has set allowChange to
		/// false.
		/// </summary>
		public string messageAsToWhyCantChangeLanguage;
		public CanLanguageChangeEventArgs(CultureInfo oldCulture, CultureInfo newCulture, bool canChange) {
			myOldCulture = oldCulture;
			myNewCulture = newCulture;
			allowChange = canChange;
		}
	}
	public delegate void LanguageChangedEventHandler(object sender, LanguageChangedEventArgs e);
	public delegate void CanLanguageChangeEventHandler(object sender, CanLanguageChangeEventArgs e);
}
