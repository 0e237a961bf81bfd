using System;
using System.IO;
using System.Text;
using ChristmasScratchpadStory.Applications;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// The application settings file (AppDefs.FILES_APPLICATION_SETTINGS_FILE) in the working folder, one KEY=VALUE a line
    /// </summary>
    public class AppSettingsOperations
    {
        /// <summary>
        /// Reused across saves. SaveApplicationSettingsForDrawACard clears it first, so each
        /// written file holds only the latest snapshot and never lines left over from an earlier
        /// save.
        /// </summary>
        private StringBuilder settings = new StringBuilder();

        /// <summary>
        /// Appends one KEY, separator, VALUE line. The value goes through
        /// StringBuilder.Append(object), so a null value leaves the key with nothing after the
        /// separator, and a bool is written as True or False.
        /// </summary>
        private void AddSetting(string key, object value)
        {
            settings.Append(key).Append(AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR).Append(value).Append(AppDefs.NEWLINE);
        }

        /// <summary>
        /// Writes every Draw-a-card setting, then three lines per recognised deck, and returns
        /// whatever CreateTextFile reports. Lines appear in the order of the AddSetting calls
        /// below.
        /// </summary>
        public bool SaveApplicationSettingsForDrawACard()
        {
            AppDrawACardFromTheDeckCurrentContext context = AppDrawACardFromTheDeckCurrentContext.GetInstance();
            settings.Clear();

            AddSetting(AppDefs.APPLICATION_SETTINGS_ADD_CARDS_ON_PLACEHOLDERS, context.AddCardsOnPlaceholders);
            AddSetting(AppDefs.APPLICATION_SETTINGS_STRING_PATH_FOR_IMAGE_TO_USE_FOR_PLACEHOLDER, context.StringPathForImageToUseForPlaceholder);
            AddSetting(AppDefs.APPLICATION_SETTINGS_ADD_CARDS_SHOWING_FACE_OR_BACK, context.AddCardsShowingFaceOrBack);
            AddSetting(AppDefs.APPLICATION_SETTINGS_ADD_TIMESTAMP_WHEN_RECORDING_MESSAGES, context.AddTimeStampWhenRecordingMessage);
            AddSetting(AppDefs.APPLICATION_SETTINGS_CARD_WIDTH_WHEN_ADDED_ON_CANVAS, context.CardWidthWhenAddedOnCanvas);
            AddSetting(AppDefs.APPLICATION_SETTINGS_CARD_HEIGHT_WHEN_ADDED_ON_CANVAS, context.CardHeightWhenAddedOnCanvas);
            AddSetting(AppDefs.APPLICATION_SETTINGS_ARRANGE_HORIZONTALLY_CARDS_PER_ROW, context.ArrangeHorizontallyCardsPerRow);
            AddSetting(AppDefs.APPLICATION_SETTINGS_ARRANGE_VERTICALLY_CARDS_PER_ROW, context.ArrangeVerticallyNumberOfCards);
            AddSetting(AppDefs.APPLICATION_SETTINGS_CARDS_ARE_ADDED_NORMALLY_OR_RANDOMLY_ROTATED, context.CardsAreAddedNormallyOrRandomlyRotated);
            AddSetting(AppDefs.APPLICATION_SETTINGS_SHOW_GREEN_ARROWS_ON_THE_CANVAS, context.ShowTheGreenArrowsOnTheCanvas);
            // The background colour is stored as four separate byte channels, each a decimal
            // number from 0 to 255.
            AddSetting(AppDefs.APPLICATION_SETTINGS_MAIN_WINDOW_BACKGROUND_COLOR_A, context.MainWindowBackgroundColor.A);
            AddSetting(AppDefs.APPLICATION_SETTINGS_MAIN_WINDOW_BACKGROUND_COLOR_R, context.MainWindowBackgroundColor.R);
            AddSetting(AppDefs.APPLICATION_SETTINGS_MAIN_WINDOW_BACKGROUND_COLOR_G, context.MainWindowBackgroundColor.G);
            AddSetting(AppDefs.APPLICATION_SETTINGS_MAIN_WINDOW_BACKGROUND_COLOR_B, context.MainWindowBackgroundColor.B);

            foreach (AppDeckOfCards deck in context.DecksOfCards)
            {
                // Deck names are matched exactly and case-sensitively. A deck with any other name
                // writes nothing, and two decks with the same name write the same three keys
                // twice.
                switch (deck.NameOfThisDeck)
                {
                    case "bordered":
                        AddDeckSettings(deck, AppDefs.APPLICATION_SETTINGS_IS_BORDERED_DECK_USED, AppDefs.APPLICATION_SETTINGS_IS_BORDERED_DECK_ALLOWING_DUPLICATES,
                            AppDefs.APPLICATION_SETTINGS_BORDERED_DECK_BACK_COVER_IMAGE_AS_STRING);
                        break;
                    case "ornamental":
                        AddDeckSettings(deck, AppDefs.APPLICATION_SETTINGS_IS_ORNAMENTAL_DECK_USED, AppDefs.APPLICATION_SETTINGS_IS_ORNAMENTAL_DECK_ALLOWING_DUPLICATES,
                            AppDefs.APPLICATION_SETTINGS_ORNAMENTAL_DECK_BACK_COVER_IMAGE_AS_STRING);
                        break;
                    case "simple":
                        AddDeckSettings(deck, AppDefs.APPLICATION_SETTINGS_IS_SIMPLE_DECK_USED, AppDefs.APPLICATION_SETTINGS_IS_SIMPLE_DECK_ALLOWING_DUPLICATES,
                            AppDefs.APPLICATION_SETTINGS_SIMPLE_DECK_BACK_COVER_IMAGE_AS_STRING);
                        break;
                    case "white":
                        AddDeckSettings(deck, AppDefs.APPLICATION_SETTINGS_IS_WHITE_DECK_USED, AppDefs.APPLICATION_SETTINGS_IS_WHITE_DECK_ALLOWING_DUPLICATES,
                            AppDefs.APPLICATION_SETTINGS_WHITE_DECK_BACK_COVER_IMAGE_AS_STRING);
                        break;
                }
            }

            // The whole file is rebuilt from settings on every save, in the working folder of the
            // primary context.
            return new AppFileOperations().CreateTextFile(
                Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, AppDefs.FILES_APPLICATION_SETTINGS_FILE), settings.ToString());
        }

        /// <summary>
        /// Writes three lines for one deck, always in this order: used flag, duplicates flag, back
        /// cover.
        /// </summary>
        private void AddDeckSettings(AppDeckOfCards deck, string keyIsUsed, string keyIsAllowingDuplicates, string keyBackCover)
        {
            AddSetting(keyIsUsed, deck.IsDeckUsed);
            AddSetting(keyIsAllowingDuplicates, deck.IsAllowingDuplicates);
            AddSetting(keyBackCover, deck.BackCover);
        }
    }
}
