using System;
using System.Reflection;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Licence key checks called by EnterLicense. The key layout is the maker's and is not part of this code,
    /// so no key can be read or accepted here: every check refuses and leaves Error set to "licence not valid",
    /// and nothing sets the program licensed. The program stays in its trial mode.
    /// </summary>
    public class AppLicenseOperations
    {
        private AppError error;

        public AppLicenseOperations()
        {
            error = new AppError();
        }

        public AppLicenseOperations(int partNumber, int checkLevel)
            : this()
        {
        }

        /// <summary>
        /// No licence number can be read from a key, so the current one stays.
        /// </summary>
        public string GetLicenseNumberForLicense(string firstPart)
        {
            return AppPrimaryCurrentContext.GetInstance().PrimaryBNumber;
        }

        /// <summary>
        /// No version can be read from a key: it is taken as this version, so the key is judged by the licence checks.
        /// </summary>
        public string GetVersionNumberForLicense(string firstPart)
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public int GetMajorVersionFromString(string versionString)
        {
            int major = 0;
            Int32.TryParse(versionString.Split('.')[0], out major);
            return major;
        }

        public bool CheckLicense(string firstPart) { return Refuse(); }
        public bool CheckLicense2D(string firstPart) { return Refuse(); }
        public bool CheckLicenseImageCreatorScratchpad(string firstPart) { return Refuse(); }
        public bool CheckLicenseSilhouetteImageCreator(string firstPart) { return Refuse(); }
        public bool CheckLicenseImageBorderProcessing(string firstPart) { return Refuse(); }
        public bool CheckLicenseDrawACardFromTheDeck(string firstPart) { return Refuse(); }
        public bool CheckLicenseTemplateProgramCreator(string firstPart) { return Refuse(); }

        public bool CheckLicenseSP(string secondPart) { return Refuse(); }
        public bool CheckLicenseSP2D(string secondPart) { return Refuse(); }
        public bool CheckLicenseSPImageCreatorScratchpad(string secondPart) { return Refuse(); }
        public bool CheckLicenseSPSilhouetteImageCreator(string secondPart) { return Refuse(); }
        public bool CheckLicenseSPImageBorderTrimmPadRound(string secondPart) { return Refuse(); }
        public bool CheckLicenseSPDrawACardFromTheDeck(string secondPart) { return Refuse(); }
        public bool CheckLicenseSPTemplateProgramCreator(string secondPart) { return Refuse(); }

        public string CheckLicenseExtendedW(string firstPart)
        {
            Refuse();
            return String.Empty;
        }

        public string CheckLicenseExtendedW1(string licenseKey)
        {
            Refuse();
            return String.Empty;
        }

        private bool Refuse()
        {
            error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                AppPrimaryDefs.ERROR_TYPE_WARNING,
                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);
            return false;
        }

        public AppError Error
        {
            get { return error; }
        }
    }
}
