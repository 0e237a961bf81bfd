/*
 * Checks that a made-up product key, split at its separator, is refused by every product's license
 * check and leaves the shared context unlicensed. The first part goes through the checks of a
 * default-built AppLicenseOperations, and the second part through those of one built with (1, 1).
 * After all the calls, both objects must report the not-valid error, and the context must still
 * show no product type and an empty value.
 */
using System;
using System.Reflection;
using ChristmasScratchpadStory;
using Xunit;

namespace ChristmasScratchpadStory.Tests
{
    public class LicenseTests
    {
        // A key shaped as EnterLicense splits it: first part, the separator, second part (with the RichTextBox newline).
        private static readonly string Key = "ABCD-1234-EFGH" + AppPrimaryDefs.ASSEMBLY_DESCRIPTION + "WXYZ-9876\r\n";

        /// <summary>
        /// Text before the first occurrence of the separator, the part that the first group of
        /// checks receives.
        /// </summary>
        private static string FirstPart { get { return Key.Substring(0, Key.IndexOf(AppPrimaryDefs.ASSEMBLY_DESCRIPTION)); } }
        /// <summary>
        /// Text after the separator, so it still ends with the \r\n that a RichTextBox line would
        /// carry.
        /// </summary>
        private static string SecondPart { get { return Key.Substring(Key.IndexOf(AppPrimaryDefs.ASSEMBLY_DESCRIPTION) + AppPrimaryDefs.ASSEMBLY_DESCRIPTION.Length); } }

        [Fact]
        public void EveryProductRefusesTheKeyAndStaysUnlicensed()
        {
            AppLicenseOperations aplo = new AppLicenseOperations();
            AppLicenseOperations aplo2 = new AppLicenseOperations(1, 1);
            Func<string, bool>[] firstPartChecks = { aplo.CheckLicense, aplo.CheckLicense2D, aplo.CheckLicenseImageCreatorScratchpad,
                aplo.CheckLicenseSilhouetteImageCreator, aplo.CheckLicenseImageBorderProcessing, aplo.CheckLicenseDrawACardFromTheDeck,
                aplo.CheckLicenseTemplateProgramCreator };
            Func<string, bool>[] secondPartChecks = { aplo2.CheckLicenseSP, aplo2.CheckLicenseSP2D, aplo2.CheckLicenseSPImageCreatorScratchpad,
                aplo2.CheckLicenseSPSilhouetteImageCreator, aplo2.CheckLicenseSPImageBorderTrimmPadRound, aplo2.CheckLicenseSPDrawACardFromTheDeck,
                aplo2.CheckLicenseSPTemplateProgramCreator };

            foreach (Func<string, bool> check in firstPartChecks)
            {
                Assert.False(check(FirstPart));
            }
            foreach (Func<string, bool> check in secondPartChecks)
            {
                Assert.False(check(SecondPart));
            }

            // Only the error left by the last call is compared, so the final check in each array
            // must leave the not-valid number set.
            Assert.Equal(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, aplo.Error.ErrorNumber);
            Assert.Equal(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, aplo2.Error.ErrorNumber);
            // The context is read through GetInstance, so any state left in it by earlier code in
            // the same process would show here too.
            Assert.Equal("None", AppPrimaryCurrentContext.GetInstance().PrimaryBType);
            Assert.Equal(String.Empty, AppPrimaryCurrentContext.GetInstance().PrimaryA);
        }
    }
}
