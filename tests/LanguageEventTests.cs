/*
 * Checks that handlers on one event share a single args object: a refusal set by one handler
 * reaches the raiser, and a later handler reads a culture an earlier one replaced.
 */
using System.Globalization;
using Torrimex.Toolkit.LanguageTranslation;
using Xunit;

public class LanguageEventTests {
	event CanLanguageChangeEventHandler CanLanguageChange;
	event LanguageChangedEventHandler LanguageChanged;

	[Fact]
	public void AnyHandlerCanRefuseWithAReason() {
		CanLanguageChange += (s, e) => { };
		// The refusal stands only because no later handler resets allowChange, since the shared
		// args keep whatever was written last.
		CanLanguageChange += (s, e) => { e.allowChange = false; e.messageAsToWhyCantChangeLanguage = "busy"; };
		var args = new CanLanguageChangeEventArgs(new CultureInfo("en-GB"), new CultureInfo("fr-FR"), true);
		CanLanguageChange(this, args);
		Assert.False(args.allowChange);
		Assert.Equal("busy", args.messageAsToWhyCantChangeLanguage);
	}

	[Fact]
	public void LaterHandlerSeesOverwrittenCulture() {
		CultureInfo seen = null;
		LanguageChanged += (s, e) => e.NewCulture = new CultureInfo("de-DE");
		LanguageChanged += (s, e) => seen = e.NewCulture;
		LanguageChanged(this, new LanguageChangedEventArgs(new CultureInfo("en-GB"), new CultureInfo("fr-FR")));
		Assert.Equal("de-DE", seen.Name);
	}
}
