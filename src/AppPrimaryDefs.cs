/*
 * Static settings for whichever product the program runs as. It holds the list of accepted product
 * names, the chosen name with the titles and shortcut names derived from it, and the window icon.
 * It also holds the message type and button codes used by AppError and CustomMessageWindow, and
 * the numbers and texts of its messages. APPLICATION_NAME is a writable static that App sets once
 * at start; the computed properties read it on every access, so they follow it.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// The per-product definitions: the product is chosen at start (App sets APPLICATION_NAME),
    /// the texts of the messages that AppError shows, and the message window's settings.
    /// </summary>
    public class AppPrimaryDefs
    {
        /// <summary>
        /// Order matters: index 0 is the default product, used both as the initial value and
        /// whenever ChooseProduct rejects the argument.
        /// </summary>
        public static readonly string[] PRODUCTS = { "2D World Creator Scratchpad", "Character Creator Scratchpad",
            "Image Creator Scratchpad", "Scratchpad For Images", "Silhouette Image Creator",
            "Image Border Trimming Padding and Rounding", "Draw A Card From The Deck", "Template Program Creator" };

        /// <summary>
        /// A mutable global: App overwrites it from the command line before any window is built,
        /// and the caption, the shortcut names and the copy in AppDefs all depend on it.
        /// </summary>
        public static string APPLICATION_NAME = PRODUCTS[0];
        public static string APPLICATION_VERSION = "1.6";
        /// <summary>
        /// A getter rather than a stored copy, so the caption always shows the current
        /// APPLICATION_NAME.
        /// </summary>
        public static string APPLICATION_CAPTION_TITLE_TEXT { get { return APPLICATION_NAME; } }
        public static string ASSEMBLY_DESCRIPTION = "-ISP-";
        public static string PURCHASE_PAGE = "http://www.eldevik.com";
        public static string LICENSE_FILE = "ImageScratchpadLicense.dat";
        public static string FOLDER_ADD_ONS = @"\ANTONIASAPPS\ImageScratchpad";
        public static string APPLICATION_STARTUP_SHORTCUT_NAME { get { return APPLICATION_NAME + ".lnk"; } }
        public static string APPLICATION_STARTUP_SHORTCUT_NAME_BAT { get { return APPLICATION_NAME + ".bat"; } }

        // The first command-line argument names the product; the default is 2D World Creator Scratchpad.
        public static string ChooseProduct(string[] args)
        {
            // Only the first argument is looked at, and Array.IndexOf matches it exactly and
            // case-sensitively; other casing or extra spaces fall back to the default.
            if (args != null && args.Length > 0 && Array.IndexOf(PRODUCTS, args[0]) >= 0)
                return args[0];
            return PRODUCTS[0];
        }

        // The window icon; a missing resource leaves the window with the default icon.
        public static ImageSource ICON
        {
            get
            {
                try
                {
                    // A new BitmapImage is built on every read, from the img/framework/info.png
                    // resource of the application.
                    return new BitmapImage(new Uri("pack://application:,,,/img/framework/info.png"));
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        // Message types: also the picture shown by CustomMessageWindow (1 info, 2 warning, 3 error, 4 question)
        public const int ERROR_TYPE_INFO = 1;
        public const int ERROR_TYPE_WARNING = 2;
        public const int ERROR_TYPE_ERROR = 3;
        public const int ERROR_TYPE_QUESTION = 4;

        /// <summary>
        /// Button codes for CustomMessageWindow: AppError picks 2 (Yes/No) only for questions and 1
        /// (OK) for every other type.
        /// </summary>
        public const int MESSAGE_WINDOW_BUTTON_TYPE_OK = 1;
        public const int MESSAGE_WINDOW_BUTTON_TYPE_YES_NO = 2;
        public const int MESSAGE_WINDOW_NO_DETAILS_SIZE = 200;
        public const int MESSAGE_WINDOW_SHOW_DETAILS_SIZE = 330;

        public enum MESSAGE_SYSTEM_USED_IS { INITIAL };

        /// <summary>
        /// Message numbers here start at 1001. Each has a matching _TEXT string, and 1002 to 1006
        /// also have a _DETAILS string; AppError receives them in the order number, type, details,
        /// details, text.
        /// </summary>
        public static int ERROR_CUSTOM_MESSAGE_WINDOW_INITIALIZE_FAILED = 1001;
        public static string ERROR_CUSTOM_MESSAGE_WINDOW_INITIALIZE_FAILED_TEXT = "The message window could not be initialized.";

        public static int ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE = 1002;
        public static string ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS = "The license key could not be checked.";
        public static string ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT = "Could not check the license key. Please try again.";

        /// <summary>
        /// Refuse in AppLicenseOperations shows this message with the warning type, passing the
        /// details string as both the user and the developer details.
        /// </summary>
        public static int ERROR_ENTER_LICENSE_LICENSE_NOT_VALID = 1003;
        public static string ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS = "The license key you entered is not valid for this application.";
        public static string ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT = "The license key is not valid!";

        public static int ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY = 1004;
        public static string ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS = "The license key was accepted.";
        public static string ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT = "The license key is now the new license key of the application.";

        public static int ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY = 1005;
        public static string ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS = "The license registry key could not be created.";
        public static string ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT = "Could not save the license key.";

        public static int ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY = 1006;
        public static string ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_DETAILS = "The license registry key could not be handled.";
        public static string ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_TEXT = "Could not handle the license key.";
    }
}
