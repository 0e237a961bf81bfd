/*
 * Lets the user assign four sound files to one ucDraggable, for mouse enter, mouse leave, mouse
 * down and resize, and keeps a history list of sound paths that is saved to a file. The
 * constructor fills listBox1 from the history file. The browse, play and save handlers add the
 * paths in the four text boxes to that list through SaveSoundInSoundHistoryIfNecessary. The
 * GotFocus handlers record which text box was used last, so that a double-click in the list can
 * copy an entry into it. Save copies the four paths onto the control, and Window_Closing writes
 * the whole list back to the history file on every close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
// ADD USING
using Microsoft.Win32;
using System.IO;
// END OF ADD USING

namespace ChristmasScratchpadStory
{
    public partial class SetupSounds : Window
    {
        #region members
        /// <summary>
        /// Reused for every warning, question and error message shown by the dialog; the question
        /// dialog also reads IsOkOrCancel from it afterwards.
        /// </summary>
        private AppError error;
        /// <summary>
        /// Used by every play handler to play a selected file.
        /// </summary>
        private AppTools tools;

        /// <summary>
        /// The control that receives the four sound paths when Save is pressed; nothing is written
        /// to it on Cancel.
        /// </summary>
        private ucDraggable saveSoundsForThisImage = null;

        /// <summary>
        /// Set by the four GotFocus handlers and read by the list's double-click handler to know
        /// which box to fill.
        /// </summary>
        private TextBox lastClickedTextBox = null;
        #endregion // members

        #region constructor
        public SetupSounds(ucDraggable ucDraggableParam)
        {
            InitializeComponent();

            // Insert code required on object creation below this point.
            Title = "Setup sounds for selected image.";
            saveSoundsForThisImage = ucDraggableParam;

            tools = new AppTools();
            try
            {
                // Fill in sound history list if any
                AppFileOperations appFileOperations = new AppFileOperations();
                // If there is no history file, the list starts empty and no read is attempted.
                if (File.Exists(AppCurrentContext.GetInstance().SoundHistoryFile) == true)
                {
                    List<String> soundHistoryList = appFileOperations.ReadTextFileAsStringList(AppCurrentContext.GetInstance().SoundHistoryFile);
                    foreach (String soundHistoryString in soundHistoryList)
                    {
                        // Blank lines and paths whose files no longer exist are dropped here, so
                        // the next close rewrites the history file without them.
                        if ((soundHistoryString.Equals(String.Empty) == false) && (File.Exists(soundHistoryString) == true))
                        {
                            listBox1.Items.Add(soundHistoryString);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Do nothing
            }
            // No text box counts as chosen until one gets focus, so a double-click in the list
            // before that shows a warning.
            lastClickedTextBox = null;
        }
        #endregion // constructor

        #region methods
        private void btnBrowseEnterImage_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Select the Wav file to be played when the mouse enters the image area!";
            openFileDialog.Filter = "WAV (*.wav)|*.wav|All Files (*.*)|*.*";
            openFileDialog.FilterIndex = 0;
            // ShowDialog returns a nullable bool, and only true means a file was picked; Cancel
            // leaves the text box as it was.
            bool? dialogResult = openFileDialog.ShowDialog();
            if (dialogResult.HasValue)
            {
                String fileName = String.Empty;
                if (dialogResult == true)
                {
                    fileName = openFileDialog.FileName;
                    txtEnterImage.Text = fileName;
                    // The chosen path goes into the history list at once, before Save is pressed.
                    SaveSoundInSoundHistoryIfNecessary();
                }
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnBrowseLeaveImage_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Only this browse dialog starts in the process's current working directory; the other
            // three set no initial directory.
            openFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
            openFileDialog.Title = "Select the Wav file to be played when the mouse leaves the image area!";
            openFileDialog.Filter = "WAV (*.wav)|*.wav|All Files (*.*)|*.*";
            openFileDialog.FilterIndex = 0;
            bool? dialogResult = openFileDialog.ShowDialog();
            if (dialogResult.HasValue)
            {
                String fileName = String.Empty;
                if (dialogResult == true)
                {
                    fileName = openFileDialog.FileName;
                    txtLeaveImage.Text = fileName;
                    SaveSoundInSoundHistoryIfNecessary();
                }
            }
        }

        private void btnBrowseClickImage_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Select the Wav file to be played when the image area is clicked!";
            openFileDialog.Filter = "WAV (*.wav)|*.wav|All Files (*.*)|*.*";
            openFileDialog.FilterIndex = 0;
            bool? dialogResult = openFileDialog.ShowDialog();
            if (dialogResult.HasValue)
            {
                String fileName = String.Empty;
                if (dialogResult == true)
                {
                    fileName = openFileDialog.FileName;
                    txtClickImage.Text = fileName;
                    SaveSoundInSoundHistoryIfNecessary();
                }
            }
        }

        private void btnBrowseDragImage_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Select the Wav file to be played when the image is dragged!";
            openFileDialog.Filter = "WAV (*.wav)|*.wav|All Files (*.*)|*.*";
            openFileDialog.FilterIndex = 0;
            bool? dialogResult = openFileDialog.ShowDialog();
            if (dialogResult.HasValue)
            {
                String fileName = String.Empty;
                if (dialogResult == true)
                {
                    fileName = openFileDialog.FileName;
                    // The drag button fills txtResizingImage, which Save passes on as
                    // SoundPathMouseResize.
                    txtResizingImage.Text = fileName;
                    SaveSoundInSoundHistoryIfNecessary();
                }
            }
        }

        /// <summary>
        /// All four boxes are copied even when empty, so clearing a box and saving also clears that
        /// sound on the control.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Pass all the sounds paths back
            // to the controls class that asked for
            // it.
            saveSoundsForThisImage.SoundPathMouseEnter = txtEnterImage.Text;
            saveSoundsForThisImage.SoundPathMouseLeave = txtLeaveImage.Text;
            saveSoundsForThisImage.SoundPathMouseDown = txtClickImage.Text;
            saveSoundsForThisImage.SoundPathMouseResize = txtResizingImage.Text;
            // Adding to the history before Close means the entries are already in the list when
            // Window_Closing writes it out.
            SaveSoundInSoundHistoryIfNecessary();
            Close();
        }

        private void btnPlayEnterImage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty or null box does nothing; a path to a missing file shows a warning and
                // returns without playing or touching the history.
                if (txtEnterImage.Text != null)
                {
                    if (txtEnterImage.Text.Equals(String.Empty) == false)
                    {
                        if (File.Exists(txtEnterImage.Text) == false)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE,
                                                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_DETAILS,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_DETAILS,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }

                        // The history is updated only after PlaySound returns without throwing;
                        // any exception goes to the catch below and the path is not added.
                        tools.PlaySound(txtEnterImage.Text);
                        SaveSoundInSoundHistoryIfNecessary();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND,
                                        AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND_TEXT);
                error.HandleError(true, false);
            }
        }


        /// <summary>
        /// Same checks and order as the enter-image play handler, applied to the leave box.
        /// </summary>
        private void btnPlayLeavingImage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (txtLeaveImage.Text != null)
                {
                    if (txtLeaveImage.Text.Equals(String.Empty) == false)
                    {
                        if (File.Exists(txtLeaveImage.Text) == false)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE,
                                                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_DETAILS,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_DETAILS,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }

                        tools.PlaySound(txtLeaveImage.Text);
                        SaveSoundInSoundHistoryIfNecessary();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND,
                                        AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same checks and order as the enter-image play handler, applied to the click box.
        /// </summary>
        private void btnPlayClickingImage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (txtClickImage.Text != null)
                {
                    if (txtClickImage.Text.Equals(String.Empty) == false)
                    {
                        if (File.Exists(txtClickImage.Text) == false)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE,
                                                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_DETAILS,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_DETAILS,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                        tools.PlaySound(txtClickImage.Text);
                        SaveSoundInSoundHistoryIfNecessary();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND,
                                        AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same checks and order as the enter-image play handler, applied to the resize box.
        /// </summary>
        private void btnPlayResizeImage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (txtResizingImage.Text != null)
                {
                    if (txtResizingImage.Text.Equals(String.Empty) == false)
                    {
                        if (File.Exists(txtResizingImage.Text) == false)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE,
                                                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_DETAILS,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_DETAILS,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }

                        tools.PlaySound(txtResizingImage.Text);
                        SaveSoundInSoundHistoryIfNecessary();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND,
                                        AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Asks a question first and clears listBox1 only when IsOkOrCancel comes back true. The
        /// history file itself is emptied later, when Window_Closing writes the now empty list.
        /// </summary>
        private void btnClearAllSounds_Click(object sender, RoutedEventArgs e)
        {
            // Are you sure you want to delete the entire sounds history?
            error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_ENTIRE_SOUND_HISTORY,
                                    AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_ENTIRE_SOUND_HISTORY_DETAILS,
                                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_ENTIRE_SOUND_HISTORY_DETAILS,
                                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_ENTIRE_SOUND_HISTORY_TEXT);
            error.HandleError(true, false);
            if (error.IsOkOrCancel == true)
            {
                listBox1.Items.Clear();
            }
        }

        /// <summary>
        /// For each of the four boxes, adds the upper-cased path when it is not empty and not
        /// already in the list. For example, "C:\Sounds\bell.wav" is stored as
        /// "C:\SOUNDS\BELL.WAV", and a later "c:\sounds\bell.wav" matches it and is not added
        /// again. It is public and called from the browse, play and save handlers.
        /// </summary>
        public void SaveSoundInSoundHistoryIfNecessary()
        {
            if (listBox1.Items.Contains(txtEnterImage.Text.ToUpper()) == false)
            {
                if (txtEnterImage.Text.Equals(String.Empty) == false)
                {
                    listBox1.Items.Add(txtEnterImage.Text.ToUpper());
                }
            }
            if (listBox1.Items.Contains(txtLeaveImage.Text.ToUpper()) == false)
            {
                if (txtLeaveImage.Text.Equals(String.Empty) == false)
                {
                    listBox1.Items.Add(txtLeaveImage.Text.ToUpper());
                }
            }
            if (listBox1.Items.Contains(txtClickImage.Text.ToUpper()) == false)
            {
                if (txtClickImage.Text.Equals(String.Empty) == false)
                {
                    listBox1.Items.Add(txtClickImage.Text.ToUpper());
                }
            }
            if (listBox1.Items.Contains(txtResizingImage.Text.ToUpper()) == false)
            {
                if (txtResizingImage.Text.Equals(String.Empty) == false)
                {
                    listBox1.Items.Add(txtResizingImage.Text.ToUpper());
                }
            }
        }
        #endregion // methods

        #region events
        /// <summary>
        /// Plays the selected history entry after the same empty and existence checks as the
        /// text-box play handlers, without changing the history. Upper-cased entries still resolve
        /// because Windows file name lookups are case-insensitive by default.
        /// </summary>
        private void btnPlaySelectedSoundFromList_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (listBox1.SelectedItem != null)
                {
                    if (listBox1.SelectedItem.Equals(String.Empty) == false)
                    {
                        if (File.Exists(listBox1.SelectedItem.ToString()) == false)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE,
                                                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_DETAILS,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_DETAILS,
                                                    AppDefs.ERROR_GUI_PLEASE_SELECT_A_VALID_WAV_FILE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                        tools.PlaySound(listBox1.SelectedItem.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND,
                                        AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_PLAY_SELECTED_SOUND_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Runs on every close, including Cancel, and overwrites the history file with one list
        /// entry per line. An empty list writes an empty file. The cast in the loop relies on every
        /// item being a string, which holds for all the adds made in this dialog. A failure is
        /// ignored, and that session's history is then not saved.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Save sounds in the list box into the history txt file.
                AppFileOperations appFileOperations = new AppFileOperations();
                StringBuilder stringBuilder = new StringBuilder();
                foreach (String item in listBox1.Items)
                {
                    stringBuilder.Append(item);
                    stringBuilder.Append(AppDefs.NEWLINE);
                }
                appFileOperations.CreateTextFile(AppCurrentContext.GetInstance().SoundHistoryFile, stringBuilder.ToString());
            }
            catch (Exception ex)
            {
                // Do nothing
            }
        }

        private void btnDeleteSound_Click(object sender, RoutedEventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                // Only the list changes here; the removal reaches the history file when the dialog
                // closes. With nothing selected, the click does nothing.
                listBox1.Items.Remove(listBox1.SelectedItem);
            }
        }

        private void btnLoadSoundsInHistory_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppWinFormsOperations appWinFormsOperations = new AppWinFormsOperations();
                // A null or empty result is treated as no folder chosen, and the list is left
                // unchanged.
                String selectedFolderPath = appWinFormsOperations.BrowserForFolder(String.Empty);
                if (selectedFolderPath != null)
                {
                    if (selectedFolderPath.Equals(String.Empty) == false)
                    {
                        // Directory.GetFiles with no pattern returns every file at the top level
                        // of the folder, not only WAV files and not files in subfolders. Each path
                        // is upper-cased and skipped when it is already in the list, so loading
                        // the same folder twice adds nothing new.
                        String[] filesFromSelectedFolder = Directory.GetFiles(selectedFolderPath);
                        foreach (String fileFromSelectedFolder in filesFromSelectedFolder)
                        {
                            // Only add the path if not already on list.
                            if (listBox1.Items.Contains(fileFromSelectedFolder.ToUpper()) == false)
                            {
                                listBox1.Items.Add(fileFromSelectedFolder.ToUpper());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception part way through keeps the files added before it, then reports the
                // failure.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_MORE_SOUNDS_TO_THE_HISTORY_LIST,
                                        AppDefs.ERROR_GUI_COULD_NOT_ADD_MORE_SOUNDS_TO_THE_HISTORY_LIST_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_ADD_MORE_SOUNDS_TO_THE_HISTORY_LIST_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Copies the selected entry into the text box that last had focus; with nothing selected
        /// it does nothing, and with no box focused yet it shows a warning. The copied path is not
        /// checked for existence here.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (lastClickedTextBox != null)
            {
                if (listBox1.SelectedItem != null)
                {
                    lastClickedTextBox.Text = listBox1.SelectedItem.ToString();
                }
            }
            else
            {
                error = new AppError(AppDefs.ERROR_GUI_PLEASE_CLICK_ONE_OF_THE_TEXT_BOXES_AT_THE_TOP_FIRST_SOUND_HISTORY,
                                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                                        AppDefs.ERROR_GUI_PLEASE_CLICK_ONE_OF_THE_TEXT_BOXES_AT_THE_TOP_FIRST_SOUND_HISTORY_DETAILS,
                                        AppDefs.ERROR_GUI_PLEASE_CLICK_ONE_OF_THE_TEXT_BOXES_AT_THE_TOP_FIRST_SOUND_HISTORY_DETAILS,
                                        AppDefs.ERROR_GUI_PLEASE_CLICK_ONE_OF_THE_TEXT_BOXES_AT_THE_TOP_FIRST_SOUND_HISTORY_TEXT);
                error.HandleError(true, false);
            }

        }

        /// <summary>
        /// Each of the four GotFocus handlers records its own box as the target for list
        /// double-clicks; the last box to get focus wins.
        /// </summary>
        private void txtEnterImage_GotFocus(object sender, RoutedEventArgs e)
        {
            lastClickedTextBox = txtEnterImage;
        }

        private void txtLeaveImage_GotFocus(object sender, RoutedEventArgs e)
        {
            lastClickedTextBox = txtLeaveImage;
        }

        private void txtClickImage_GotFocus(object sender, RoutedEventArgs e)
        {
            lastClickedTextBox = txtClickImage;
        }

        private void txtResizingImage_GotFocus(object sender, RoutedEventArgs e)
        {
            lastClickedTextBox = txtResizingImage;
        }
        #endregion // events
    }
}
