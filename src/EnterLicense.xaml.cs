/*
 * A dialog where the user pastes a license text into a rich text box. The accept button splits
 * that text at the first AppPrimaryDefs.ASSEMBLY_DESCRIPTION marker and passes both parts to
 * AcceptLicense. AcceptLicense checks the version and then each part through AppLicenseOperations,
 * choosing the check by APPLICATION_NAME. If both checks pass, it writes a license file, stores
 * both parts under per-application current-user registry subkeys and updates the shared context
 * singletons. PopulateLicenseStatus reads those singletons at construction and after each
 * acceptance to set the labels and retitle the parent window. Every failure goes through
 * AppError.HandleError and ends the flow at that point.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.Win32;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for EnterLicense.xaml
    /// </summary>
    public partial class EnterLicense : Window
    {
        /// <summary>
        /// Parent window passed to the constructor. Its icon is copied, PopulateLicenseStatus
        /// retitles it when licensed, and Escape reactivates it after closing.
        /// </summary>
        Window mainWindow;
        /// <summary>
        /// Holds the last AppError built here, replaced each time a message is reported. Each
        /// message is shown through HandleError(true, false).
        /// </summary>
        AppError error;

        /// <summary>
        /// The parent must be non-null: its Icon is read here, and PopulateLicenseStatus writes
        /// ParentWindow.Title when licensed. mainWindow is assigned before PopulateLicenseStatus
        /// runs so that write has a target.
        /// </summary>
        public EnterLicense(Window parentWindowParam)
        {
            // Required to initialize variables
            InitializeComponent();


            mainWindow = parentWindowParam;
            this.Title = "Registration";
            error = new AppError();
            this.Icon = mainWindow.Icon;

            PopulateLicenseStatus();
        }

        /// <summary>
        /// Empties the editor by removing every block and adding back one empty paragraph, so the
        /// document still holds a block to type into. Any exception is swallowed.
        /// </summary>
        private void btnClearField_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string s = new TextRange(richTextBox1.Document.ContentStart, richTextBox1.Document.ContentEnd).Text;
                richTextBox1.Document.Blocks.Clear();
                richTextBox1.Document.Blocks.Add(new Paragraph(new Run("")));
            }
            catch (System.Exception)
            {
                // Fail silently
            }

        }

        /// <summary>
        /// Reads the whole editor text, rejects it if it is blank or lacks the marker, and
        /// otherwise splits it for AcceptLicense. Anything thrown on that path, including from
        /// AcceptLicense itself, lands in the catch below as a could-not-check error.
        /// </summary>
        private void btnAcceptLicense_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // The range covers the full document, so the text includes paragraph breaks. A
                // trailing break after the pasted text ends up in the second part.
                string s = new TextRange(richTextBox1.Document.ContentStart, richTextBox1.Document.ContentEnd).Text;

                // Whitespace-only input counts as empty and gets the same not-valid warning as a
                // text without the marker.
                if (s.Trim().Equals(String.Empty))
                {
                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                    error.HandleError(true, false);

                    return;
                }

                // Without the marker there is nothing to split on, and IndexOf below would return
                // -1 and break Substring.
                if (!s.Contains(AppPrimaryDefs.ASSEMBLY_DESCRIPTION))
                {
                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                    error.HandleError(true, false);

                    return;
                }

                // Only the first occurrence of the marker is used. Example: for "AAA" + marker +
                // "BBB", firstPartEndsAt is 3 and secondPartStartsAt is 3 plus the marker length,
                // giving "AAA" and "BBB". Any later copies of the marker stay inside secondPart.
                int firstPartEndsAt = s.IndexOf(AppPrimaryDefs.ASSEMBLY_DESCRIPTION);
                int secondPartStartsAt = s.IndexOf(AppPrimaryDefs.ASSEMBLY_DESCRIPTION) + AppPrimaryDefs.ASSEMBLY_DESCRIPTION.Length;

                string firstPart = s.Substring(0, firstPartEndsAt);
                string secondPart = s.Substring(secondPartStartsAt);


                // The full original text goes along too. AcceptLicense only checks that it is
                // non-empty before replacing it with the value it writes to the license file.
                AcceptLicense(firstPart, secondPart, s);

            }
            catch (System.Exception ex)
            {
                // This constructor call takes no error-type argument. The exception's stack trace
                // and message become the details text.
                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE,
                    AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT);

                error.HandleError(true, false);
            }

        }

        /// <summary>
        /// Runs the steps in a fixed order: read the number and version from the first part, reject
        /// lower major versions, check the first part, add the type prefix, run the blocked check,
        /// check the second part, then write the file and registry and refresh the status. Each
        /// rejection shows a message and returns before anything is written. File I/O is outside
        /// any try here, so its exceptions reach the caller.
        /// </summary>
        public void AcceptLicense(string firstPart, string secondPart, string licenseString)
        {
            AppLicenseOperations aplo = new AppLicenseOperations();
            // Local list that the prefixed license number is tested against, once after the
            // first-part check and again after the second-part check.
            List<string> BlockedLicenses = new List<string>();

            //check the license
            string primaryBNumber = aplo.GetLicenseNumberForLicense(firstPart);
            // The shared context receives the number before any check runs. It therefore stays set
            // even when a later step rejects the license.
            AppPrimaryCurrentContext.GetInstance().PrimaryBNumber = primaryBNumber;
            string versionString = aplo.GetVersionNumberForLicense(firstPart);
            
            // Only major versions are compared. A license for major 2 with assembly 3.1 is
            // rejected; a license for 4 with assembly 3 passes, because only a lower version
            // fails.
            int apVersion = aplo.GetMajorVersionFromString(versionString);
            int assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.Major;

            // The minor version appears only in the message text below.
            int assemblyVersionMinor = Assembly.GetExecutingAssembly().GetName().Version.Minor;

            if(apVersion<assemblyVersion)
            {
                // Example text: " Your license is for version 2.XY while this application is
                // version 3.1". It is appended to both the details and the text of the warning.
                string additionalText = " Your license is for version " + apVersion + ".XY while this application is version " +
                   assemblyVersion + "." + assemblyVersionMinor;

                error = new AppError(AppDefs.ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION_DETAILS + additionalText,
                    AppDefs.ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION_DETAILS + additionalText,
                    AppDefs.ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION_TEXT + additionalText);

                error.HandleError(true, false);

                return;
            }

            // Picks the first-part check by exact, case-sensitive match on APPLICATION_NAME. Two
            // of the names share one check, and any unmatched name falls back to that same check.
            bool licenseTypeResult = false;
            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
            {
                licenseTypeResult = aplo.CheckLicense(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
            {
                licenseTypeResult = aplo.CheckLicense2D(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
            {
                licenseTypeResult = aplo.CheckLicenseImageCreatorScratchpad(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images"))
            {
                licenseTypeResult = aplo.CheckLicenseImageCreatorScratchpad(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
            {
                licenseTypeResult = aplo.CheckLicenseSilhouetteImageCreator(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
            {
                licenseTypeResult = aplo.CheckLicenseImageBorderProcessing(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
            {
                licenseTypeResult = aplo.CheckLicenseDrawACardFromTheDeck(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
            {
                licenseTypeResult = aplo.CheckLicenseTemplateProgramCreator(firstPart);
            }
            else
            {
                licenseTypeResult = aplo.CheckLicenseImageCreatorScratchpad(firstPart);
            }

            // The checker's error number is read into error2, but the user sees the generic
            // not-valid warning.
            if (!licenseTypeResult)
            {
                int error2 = aplo.Error.ErrorNumber;
                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                    AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                    AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                error.HandleError(true, false);

                return;
            }


            // Prefixes the number by the context's PrimaryBType: "Professional" adds P and
            // "Standard" adds S, so Standard with 123 gives "S123". Other types leave it
            // unprefixed. PrimaryBType must be non-null here or Equals throws, which reaches the
            // caller's catch.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryBType.Equals("Professional"))
            {
                primaryBNumber = "P" + primaryBNumber;
            }
            else if (AppPrimaryCurrentContext.GetInstance().PrimaryBType.Equals("Standard"))
            {
                primaryBNumber = "S" + primaryBNumber;
            }

            // The lookup uses the prefixed number, so list entries must carry the same P or S
            // prefix to match.
            if (BlockedLicenses.Contains(primaryBNumber))
            {
                error = new AppError(AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_DETAILS,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_DETAILS,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_TEXT);

                error.HandleError(true, false);

                return;
            }

            // The second part is checked with a separately constructed AppLicenseOperations, built
            // with the (1, 1) overload.
            AppLicenseOperations aplo2 = new AppLicenseOperations(1, 1);
            bool isSecondPartCorrect = false;

            // Same dispatch-by-name pattern as the first-part check, including the same fallback
            // for unmatched names.
            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
            {
                isSecondPartCorrect = aplo2.CheckLicenseSP(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
            {
                isSecondPartCorrect = aplo2.CheckLicenseSP2D(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
            {
                isSecondPartCorrect = aplo2.CheckLicenseSPImageCreatorScratchpad(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images"))
            {
                isSecondPartCorrect = aplo2.CheckLicenseSPImageCreatorScratchpad(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
            {
                isSecondPartCorrect = aplo2.CheckLicenseSPSilhouetteImageCreator(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
            {
                isSecondPartCorrect = aplo2.CheckLicenseSPImageBorderTrimmPadRound(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
            {
                isSecondPartCorrect = aplo2.CheckLicenseSPDrawACardFromTheDeck(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
            {
                isSecondPartCorrect = aplo2.CheckLicenseSPTemplateProgramCreator(secondPart);
            }
            else
            {
                isSecondPartCorrect = aplo2.CheckLicenseSPImageCreatorScratchpad(secondPart);
            }

            // As with the first part, the checker's error number is read but only the generic
            // warning is shown.
            if (!isSecondPartCorrect)
            {
                int error2 = aplo2.Error.ErrorNumber;
                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                    AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                    AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                error.HandleError(true, false);

                return;
            }

            // The blocked lookup runs again after the second part passes, against the same
            // prefixed number.
            if (BlockedLicenses.Contains(primaryBNumber))
            {
                error = new AppError(AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_DETAILS,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_DETAILS,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_TEXT);

                error.HandleError(true, false);

                return;
            }


            // The appended "B/" becomes part of what is stored in the registry and assigned to
            // PrimaryA below.
            secondPart += "B/";

            // The license file goes into the context's LicenseFileFolder under the fixed name
            // LICENSE_FILE.
            string fileDirName = AppPrimaryCurrentContext.GetInstance().LicenseFileFolder;
            string fileHome = fileDirName;
            string parentFileNameC = Path.Combine(fileHome, AppPrimaryDefs.LICENSE_FILE);


            // Starts as the raw first part. It is replaced inside the registry block by
            // CheckLicenseExtendedW1, and that replaced value is what gets stored and made active.
            string licenseKey = firstPart;

            //Write license file
            if (!licenseString.Equals(String.Empty))
            {
                AppLicenseOperations aplo33 = new AppLicenseOperations();
                licenseString = aplo33.CheckLicenseExtendedW(firstPart);
            }

            // StreamWriter replaces any existing file. This happens before the registry writes, so
            // a later registry failure leaves the new file in place. An I/O exception here is not
            // caught in this method.
            TextWriter tw2 = new StreamWriter(parentFileNameC);
            tw2.Write(licenseString);
            tw2.Close();

            //*** Save the parts into the registry
            RegistryKey primaryKey = null;
            // Both keys are declared outside the try so the finally block can close whichever was
            // opened, on every exit path.
            RegistryKey secondKey = null;
            try
            {
                AppLicenseOperations aplo3 = new AppLicenseOperations();
                // Must run before the primary key is written, since the transformed key is what
                // gets stored and later set as ActiveLicenseKey.
                licenseKey = aplo3.CheckLicenseExtendedW1(licenseKey);

                // Opens the application's StartEntry subkey for writing under the current user's
                // Software hive. The names follow the same mapping and fallback as the checks.
                if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
                {
                    primaryKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\CharacterCreatorScratchpad\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                {
                    primaryKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\2DWorldCreatorScratchpad\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
                {
                    primaryKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images"))
                {
                    primaryKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ScratchpadForImages\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
                {
                    primaryKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\SilhouetteImageCreator\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
                {
                    primaryKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageBorderProcessing\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
                {
                    primaryKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\DrawACardFromTheDeck\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
                {
                    primaryKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\TemplateProgramCreator\\StartEntry", true);
                }
                else
                {
                    primaryKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\StartEntry", true);
                }

                // OpenSubKey returns null when the subkey does not exist. In that case the same
                // path is created from the same name mapping.
                if (primaryKey == null)
                {
                    if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
                    {
                        primaryKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\CharacterCreatorScratchpad\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                    {
                        primaryKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\2DWorldCreatorScratchpad\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
                    {
                        primaryKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images"))
                    {
                        primaryKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ScratchpadForImages\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
                    {
                        primaryKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\SilhouetteImageCreator\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
                    {
                        primaryKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageBorderProcessing\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
                    {
                        primaryKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\DrawACardFromTheDeck\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
                    {
                        primaryKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\TemplateProgramCreator\\StartEntry");
                    }
                    else
                    {
                        primaryKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\StartEntry");
                    }

                    // If creation also fails, an error is shown and the method returns. The
                    // finally block still runs, and no context value or success message is set.
                    if (primaryKey == null)
                    {
                        error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY,
                            AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                            AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                            AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT);

                        error.HandleError(true, false);

                        return;
                    }
                }
                // Random.Next(1, 9) yields 1 to 8 because the upper bound is exclusive. One digit
                // is put in front of the key and stored as the key's default (unnamed) value, for
                // example "5" followed by the key.
                if (primaryKey != null)
                {
                    //Random number is needed to make the license key different from the previous one everytime the license is changed
                    primaryKey.SetValue(String.Empty, new Random().Next(1, 9) + licenseKey);
                    primaryKey.Flush();
                }

                //Continue with second part
                if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
                {
                    secondKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\CharacterCreatorScratchpad\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                {
                    secondKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\2DWorldCreatorScratchpad\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
                {
                    secondKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images"))
                {
                    secondKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ScratchpadForImages\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
                {
                    secondKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\SilhouetteImageCreator\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
                {
                    secondKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageBorderProcessing\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
                {
                    secondKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\DrawACardFromTheDeck\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
                {
                    secondKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\TemplateProgramCreator\\InfoMadeBy", true);
                }
                else
                {
                    secondKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\InfoMadeBy", true);
                }

                // Same fallback as for the primary key: create on null, and report and return if
                // creation still yields null.
                if (secondKey == null)
                {
                    if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
                    {
                        secondKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\CharacterCreatorScratchpad\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                    {
                        secondKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\2DWorldCreatorScratchpad\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
                    {
                        secondKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images"))
                    {
                        secondKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ScratchpadForImages\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
                    {
                        secondKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\SilhouetteImageCreator\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
                    {
                        secondKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageBorderProcessing\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
                    {
                        secondKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\DrawACardFromTheDeck\\InfoMadeBy");
                    }

                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
                    {
                        secondKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\TemplateProgramCreator\\InfoMadeBy");
                    }
                    else
                    {
                        secondKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\InfoMadeBy");
                    }

                    if (secondKey == null)
                    {
                        error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY,
                            AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                            AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                            AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT);

                        error.HandleError(true, false);

                        return;
                    }
                }
                // Stored the same way as the primary key, with one random digit in front of the
                // second part, including the appended "B/".
                if (secondKey != null)
                {
                    //Random number is needed to make the license key different from the previous one everytime the license is changed
                    secondKey.SetValue(String.Empty, new Random().Next(1, 9) + secondPart);
                    secondKey.Flush();

                    // PrimaryA is set only after the second value is written. It is stored without
                    // the random digit, and PopulateLicenseStatus requires it to be non-empty.
                    AppPrimaryCurrentContext.GetInstance().PrimaryA = secondPart;

                }

            }
            catch (System.Exception ex)
            {
                //If error happens presumably the values were written partially, however, the A/B part should still be complete, so no need to consider what we have
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_TEXT);

                // The registry error ends the method before ActiveLicenseKey is updated, so the
                // status display does not switch to licensed through this path.
                error.HandleError(true, false);

                return;
            }
            finally
            {
                // Runs after success, after each early return and after the catch, releasing both
                // registry handles.
                if (primaryKey != null)
                {
                    primaryKey.Close();
                }
                if (secondKey != null)
                {
                    secondKey.Close();
                }
            }

            // Reached only when the file and both registry values have been written.
            error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY,
                        AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT);

            error.HandleError(true, false);

            // Holds the transformed key, not the raw first part. Together with PrimaryA it makes
            // the next status refresh show the licensed state.
            AppCurrentContext.GetInstance().ActiveLicenseKey = licenseKey;

            PopulateLicenseStatus();
        }

        //Version indepenedent
        private void PopulateLicenseStatus()
        {
            // Licensed only when both ActiveLicenseKey and PrimaryA are non-null and non-empty.
            // Either missing shows the unlicensed red state.
            if (AppCurrentContext.GetInstance().ActiveLicenseKey != null &&
                !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty) &&
                AppPrimaryCurrentContext.GetInstance().PrimaryA != null &&
                !AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty))
            {
                lblLicenseValidInfo.Content = AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS LICENSED";
                lblLicenseValidInfo.Foreground = System.Windows.Media.Brushes.Green;

                // Writes to the parent window's title, not this dialog's, combining caption,
                // version and license type. This needs a non-null PrimaryBType and parent.
                ParentWindow.Title = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT + " " + AppPrimaryDefs.APPLICATION_VERSION + " - " + AppPrimaryCurrentContext.GetInstance().PrimaryBType + " License";

                // Shows the type in upper case with the number from the shared context, for
                // example "STANDARD LICENSE ID(123)". This is the number without the P or S
                // prefix, because that prefix is only added to a local copy.
                lblLicenseType.Content = AppPrimaryCurrentContext.GetInstance().PrimaryBType.ToUpper() + " LICENSE ID(" + AppPrimaryCurrentContext.GetInstance().PrimaryBNumber + ")";
            }
            else
            {
                lblLicenseValidInfo.Content = AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS NOT LICENSED";
                lblLicenseValidInfo.Foreground = System.Windows.Media.Brushes.Red;

                lblLicenseType.Content = "You can test the application for as long as you want.";
            }
        }

        /// <summary>
        /// Does nothing when the dialog has no Owner. Otherwise it minimizes the owner before
        /// starting PURCHASE_PAGE through Process.Start.
        /// </summary>
        private void btnPurchase_Click(object sender, RoutedEventArgs e)
        {
            if (Owner != null)
            {
                Owner.WindowState = WindowState.Minimized;

                Process.Start(AppPrimaryDefs.PURCHASE_PAGE);
            }
        }
        /// <summary>
        /// The setter changes which window PopulateLicenseStatus retitles and which window Escape
        /// reactivates.
        /// </summary>
        public Window ParentWindow
        {
            get { return mainWindow; }
            set { mainWindow = value; }
        }

        /// <summary>
        /// Escape closes the dialog and then activates the parent so focus returns to it.
        /// Exceptions from either step are swallowed.
        /// </summary>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    this.Close();

                    if (mainWindow != null)
                    {
                        mainWindow.Activate();
                    }
                }
            }
            catch
            {
                //Fail silently
            }
        }
    }
}
