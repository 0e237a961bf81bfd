/*
 * Lets the user set the font size, family, stretch, style, weight, text color and background color
 * of whichever TextBox and TextBlock the caller assigns through SelectedTextBox and
 * SelectedTextBlock. The constructor fills the five combo boxes, picks defaults and builds two
 * color pickers in code on canvas1. Each change handler first checks
 * selectionChangedEventResponsive, then writes the new value to each assigned control that is
 * still shown in a live window. Setting SelectionChangedEventResponsive to false lets code move
 * the combo boxes and pickers without anything being written to the controls. Any exception while
 * applying a value is wrapped in an AppError and handled there, so the window stays open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Xceed.Wpf.Toolkit;

namespace ChristmasScratchpadStory
{
    public partial class EditTextProperties : Window
    {
        /// <summary>
        /// Picker for the text color; it is created and placed in the constructor, not in XAML, and
        /// its handler reads SelectedColor from this field.
        /// </summary>
        private ColorPicker foregroundColorPicker;
        /// <summary>
        /// Picker for the background color; its TextBlock branch treats a fully opaque choice
        /// differently from a TextBox, as shown in its handler.
        /// </summary>
        private ColorPicker backgroundColorPicker;
        /// <summary>
        /// Starts at 16, the same as the size combo's default, and is only read and written through
        /// TextFontSize.
        /// </summary>
        private int textFontSize;
        /// <summary>
        /// Target TextBox for every change; it may be null, and then only SelectedTextBlock is
        /// updated.
        /// </summary>
        private TextBox selectedTextBox;
        /// <summary>
        /// Target TextBlock; both targets can be set at once, and each handler then updates both.
        /// </summary>
        private TextBlock selectedTextBlock;
        /// <summary>
        /// Holds the AppError built for the most recent failure; each catch block replaces it.
        /// </summary>
        private AppError error;
        /// <summary>
        /// Gate shared by all seven handlers: while false, each returns at once and the selected
        /// controls keep their values.
        /// </summary>
        private bool selectionChangedEventResponsive;

        /// <summary>
        /// Builds the lists in a fixed order: items must be added before SelectedValue is set,
        /// because SelectedValue only matches an item already in the list. mainWindow becomes the
        /// Owner, so this window stays above it.
        /// </summary>
        public EditTextProperties(Window mainWindow)
        {
            InitializeComponent();

            Title = " Edit Text Properties";
            // The flag starts true, so selections made below are live; both targets are still null
            // here, so any handler that runs during construction changes nothing.
            textFontSize = 16;
            Owner = mainWindow;
            selectionChangedEventResponsive = true;

            // Adds the boxed ints 1 to 999, so SelectedValue later unboxes to int in
            // cmbFontSize_SelectionChanged.
            for (int i = 1; i <= 999; ++i)
            {
                cmbFontSize.Items.Add(i);
            }

            // Works because 16 boxes to a value equal to the stored item 16.
            cmbFontSize.SelectedValue = 16;

            // Stays null when no installed family matches, and then the family combo is left with
            // no selection.
            FontFamily verdanaFont = null;
            foreach (FontFamily font in Fonts.SystemFontFamilies)
            {
                // The upper-cased comparison matches any casing, e.g. a family whose name prints
                // as "Verdana" becomes "VERDANA". Every family is added whether or not it matches,
                // and a later match replaces an earlier one.
                if ((font.ToString().ToUpper()).Equals("VERDANA")) verdanaFont = font;
                cmbFontFamily.Items.Add(font);
            }
            // The found object is the same instance that was added to Items, so the selection
            // lands on that entry.
            if (verdanaFont != null) cmbFontFamily.SelectedValue = verdanaFont;

            // The stretch, style and weight lists hold the WPF struct values themselves, so each
            // handler can cast SelectedValue straight back to that type.
            cmbFontStretch.Items.Add(FontStretches.Condensed);
            cmbFontStretch.Items.Add(FontStretches.Expanded);
            cmbFontStretch.Items.Add(FontStretches.ExtraCondensed);
            cmbFontStretch.Items.Add(FontStretches.ExtraExpanded);
            cmbFontStretch.Items.Add(FontStretches.Medium);
            cmbFontStretch.Items.Add(FontStretches.Normal);
            cmbFontStretch.Items.Add(FontStretches.SemiCondensed);
            cmbFontStretch.Items.Add(FontStretches.SemiExpanded);
            cmbFontStretch.Items.Add(FontStretches.UltraCondensed);
            cmbFontStretch.Items.Add(FontStretches.UltraExpanded);

            // Normal is chosen as the default here, and likewise for style and weight below,
            // matching ordinary text.
            cmbFontStretch.SelectedValue = FontStretches.Normal;

            cmbFontStyle.Items.Add(FontStyles.Normal);
            cmbFontStyle.Items.Add(FontStyles.Italic);
            cmbFontStyle.Items.Add(FontStyles.Oblique);

            cmbFontStyle.SelectedValue = FontStyles.Normal;

            cmbFontWeight.Items.Add(FontWeights.Black);
            cmbFontWeight.Items.Add(FontWeights.Bold);
            cmbFontWeight.Items.Add(FontWeights.DemiBold);
            cmbFontWeight.Items.Add(FontWeights.ExtraBlack);
            cmbFontWeight.Items.Add(FontWeights.ExtraBold);
            cmbFontWeight.Items.Add(FontWeights.ExtraLight);
            cmbFontWeight.Items.Add(FontWeights.Heavy);
            cmbFontWeight.Items.Add(FontWeights.Light);
            cmbFontWeight.Items.Add(FontWeights.Medium);
            cmbFontWeight.Items.Add(FontWeights.Normal);
            cmbFontWeight.Items.Add(FontWeights.Regular);
            cmbFontWeight.Items.Add(FontWeights.SemiBold);
            cmbFontWeight.Items.Add(FontWeights.Thin);
            cmbFontWeight.Items.Add(FontWeights.UltraBlack);
            cmbFontWeight.Items.Add(FontWeights.UltraBold);
            cmbFontWeight.Items.Add(FontWeights.UltraLight);

            // Weights that share one numeric value (such as Normal and Regular) compare equal, so
            // selecting Normal may land on whichever equal entry the combo box finds first.
            cmbFontWeight.SelectedValue = FontWeights.Normal;

            // The picker is built in code and placed with absolute canvas coordinates: left 247,
            // top 57, 125 by 24 units. TabIndex 1250 sets where it falls in keyboard tab order
            // among the window's controls.
            foregroundColorPicker = new ColorPicker();
            foregroundColorPicker.TabIndex = 1250;
            // ColorCanvas mode opens the picker on its free-form color canvas rather than the
            // standard palette.
            foregroundColorPicker.ColorMode = ColorMode.ColorCanvas;
            canvas1.Children.Add(foregroundColorPicker);
            Canvas.SetLeft(foregroundColorPicker, 247);
            Canvas.SetTop(foregroundColorPicker, 57);
            foregroundColorPicker.Width = 125;
            foregroundColorPicker.Height = 24;
            // The default is set before the handler is attached, so this initial white is never
            // applied to a control.
            foregroundColorPicker.SelectedColor = Colors.White;
            foregroundColorPicker.SelectedColorChanged += new RoutedPropertyChangedEventHandler<Color>(foregroundColorPicker_SelectedColorChanged);
            
            // Built the same way as the foreground picker, 46 units lower, with TabIndex 1350
            // placing it later in tab order.
            backgroundColorPicker = new ColorPicker();
            backgroundColorPicker.TabIndex = 1350;
            backgroundColorPicker.ColorMode = ColorMode.ColorCanvas;
            canvas1.Children.Add(backgroundColorPicker);
            Canvas.SetLeft(backgroundColorPicker, 247);
            Canvas.SetTop(backgroundColorPicker, 103);
            backgroundColorPicker.Width = 125;
            backgroundColorPicker.Height = 24;
            backgroundColorPicker.SelectedColor = Colors.White;
            // Attached after SelectedColor is set, for the same reason as the foreground picker.
            backgroundColorPicker.SelectedColorChanged += new RoutedPropertyChangedEventHandler<Color>(backgroundColorPicker_SelectedColorChanged);
		}

        /// <summary>
        /// Plain accessor for textFontSize; the size handler reads cmbFontSize, not this value.
        /// </summary>
        public int TextFontSize
        {
            get { return textFontSize; }
            set { textFontSize = value; }
        }

        /// <summary>
        /// Assigning a new TextBox does not move the combo boxes to match it; only later changes
        /// are applied to it.
        /// </summary>
        public TextBox SelectedTextBox
        {
            get { return selectedTextBox; }
            set { selectedTextBox = value; }
        }

        public TextBlock SelectedTextBlock
        {
            get { return selectedTextBlock; }
            set { selectedTextBlock = value; }
        }   

        /// <summary>
        /// Applies the chosen size to each assigned target. The pattern match fails when FromVisual
        /// returns null, that is, when the control is not connected to a displayed window, and
        /// IsDisposed skips a window that has been closed.
        /// </summary>
        void cmbFontSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!selectionChangedEventResponsive) return;

            try
            {
                if (this.SelectedTextBox != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBox) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        // Unboxes the stored int; if the combo has no selection, SelectedValue is
                        // null and the unboxing throws, which the catch below reports.
                        this.SelectedTextBox.FontSize = (int)cmbFontSize.SelectedValue;
                    }
                }
                // Not an else branch: when both targets are set, both get the same size.
                if (this.SelectedTextBlock != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBlock) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        this.SelectedTextBlock.FontSize = (int)cmbFontSize.SelectedValue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Packs the message, details text and the exception's message plus stack trace
                // into an AppError, then hands it to HandleError. The window stays open.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_SIZE_FOR_CURRENTLY_SELECTED_USER_CONTROL,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_SIZE_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS,
                                     ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_SIZE_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Selects a size from code. Only 1 through 998 are accepted; anything else, including 999,
        /// leaves the current selection unchanged. If the value differs from the current one and
        /// the flag is true, the change reaches the targets through the handler.
        /// </summary>
        public void SelectThisFontSize(int fontSize)
        {
            if (fontSize >= 1 && fontSize < 999)
            {
                cmbFontSize.SelectedValue = fontSize;    // this will automatically call the cmbFontSize_SelectionChanged event in EditTextProperties 
            }   
        }

        /// <summary>
        /// Applies the selected FontFamily object to each live target, following the same checks
        /// and error path as the size handler.
        /// </summary>
        void cmbFontFamily_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!selectionChangedEventResponsive) return;

            try
            {
                if (this.SelectedTextBox != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBox) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        // If no family is selected, the cast gives null and the control's
                        // FontFamily is set to null.
                        this.SelectedTextBox.FontFamily = (FontFamily)cmbFontFamily.SelectedValue;
                    }
                    

                }
                if (this.SelectedTextBlock != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBlock) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        this.SelectedTextBlock.FontFamily = (FontFamily)cmbFontFamily.SelectedValue;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_NAME_FOR_CURRENTLY_SELECTED_USER_CONTROL,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_NAME_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS,
                                     ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_NAME_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same structure as the size handler; the cast unboxes the stored FontStretch struct.
        /// </summary>
        void cmbFontStretch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!selectionChangedEventResponsive) return;

            try
            {
                if (this.SelectedTextBox != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBox) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        this.SelectedTextBox.FontStretch = (FontStretch)cmbFontStretch.SelectedValue;
                    }
                }
                if (this.SelectedTextBlock != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBlock) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        this.SelectedTextBlock.FontStretch = (FontStretch)cmbFontStretch.SelectedValue;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_STRETCH_FOR_CURRENTLY_SELECTED_USER_CONTROL,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_STRETCH_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS,
                                     ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_STRETCH_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same structure again; FontStyle values are structs, so a null selection makes the
        /// unboxing throw and lands in the catch.
        /// </summary>
        void cmbFontStyle_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!selectionChangedEventResponsive) return;

            try
            {
                if (this.SelectedTextBox != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBox) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        this.SelectedTextBox.FontStyle = (FontStyle)cmbFontStyle.SelectedValue;
                    }
                }
                if (this.SelectedTextBlock != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBlock) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        this.SelectedTextBlock.FontStyle = (FontStyle)cmbFontStyle.SelectedValue;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_STYLE_FOR_CURRENTLY_SELECTED_USER_CONTROL,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_STYLE_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS,
                                     ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_STYLE_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Applies the chosen FontWeight struct to each live target; failures are reported under
        /// the weight error codes.
        /// </summary>
        void cmbFontWeight_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!selectionChangedEventResponsive) return;

            try
            {
                if (this.SelectedTextBox != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBox) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        this.SelectedTextBox.FontWeight = (FontWeight)cmbFontWeight.SelectedValue;
                    }
                }
                if (this.SelectedTextBlock != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBlock) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        this.SelectedTextBlock.FontWeight = (FontWeight)cmbFontWeight.SelectedValue;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_WEIGHT_FOR_CURRENTLY_SELECTED_USER_CONTROL,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_WEIGHT_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS,
                                     ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_WEIGHT_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Runs on every picker change, including changes made while the user drags across the
        /// canvas, so each step is applied to the targets immediately.
        /// </summary>
        public void foregroundColorPicker_SelectedColorChanged(object obj, RoutedPropertyChangedEventArgs<Color> e)
        {
            if (!selectionChangedEventResponsive) return;

            try
            {
                if (this.SelectedTextBox != null)
                {
                   if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBox) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        // Copies the picker's four channels into a new brush; a new
                        // SolidColorBrush is created on each change rather than editing the
                        // existing one.
                        this.SelectedTextBox.Foreground = new SolidColorBrush(Color.FromArgb(this.foregroundColorPicker.SelectedColor.A,
                                                                                         this.foregroundColorPicker.SelectedColor.R,
                                                                                         this.foregroundColorPicker.SelectedColor.G,
                                                                                         this.foregroundColorPicker.SelectedColor.B));
                    }
                }

                // The TextBlock gets the same color unchanged; only the background handler treats
                // the two target types differently.
                if (this.SelectedTextBlock != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBlock) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        this.SelectedTextBlock.Foreground = new SolidColorBrush(Color.FromArgb(this.foregroundColorPicker.SelectedColor.A,
                                                                                            this.foregroundColorPicker.SelectedColor.R,
                                                                                            this.foregroundColorPicker.SelectedColor.G,
                                                                                            this.foregroundColorPicker.SelectedColor.B));
                    }
                }                
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_FOREGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_FOREGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS,
                                     ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_FOREGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Applies the background color. A TextBox receives exactly the picked ARGB; a TextBlock
        /// receives a possibly altered alpha, as below.
        /// </summary>
        public void backgroundColorPicker_SelectedColorChanged(object obj, RoutedPropertyChangedEventArgs<Color> e)
        {
            if (!selectionChangedEventResponsive) return;

            try
            {
                if (this.SelectedTextBox != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBox) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        // Uses the picked alpha as it is, so an opaque choice fills the whole
                        // TextBox background.
                        this.SelectedTextBox.Background = new SolidColorBrush(Color.FromArgb(this.backgroundColorPicker.SelectedColor.A,
                                                                                            this.backgroundColorPicker.SelectedColor.R,
                                                                                            this.backgroundColorPicker.SelectedColor.G,
                                                                                            this.backgroundColorPicker.SelectedColor.B));
                    }
                }

                if (this.SelectedTextBlock != null)
                {
                    if (System.Windows.PresentationSource.FromVisual(this.SelectedTextBlock) is System.Windows.Interop.HwndSource source && !source.IsDisposed)
                    { 
                        // setting the background of a TextBlock means the entire background will be set,
                        // even if only a few words in the TextBlock are displayed.
                        // Thus, the alpha is set or the background is defaulted to transparent as a result.

                        if (this.backgroundColorPicker.SelectedColor.A < 255)
                        {
                            // For example, a picked color of A=128, R=255, G=0, B=0 is applied as
                            // a half-transparent red. A fully opaque pick (A=255, R=255, G=0, B=0)
                            // is rewritten as A=0 with the same RGB, which draws nothing.
                            this.SelectedTextBlock.Background = new SolidColorBrush(Color.FromArgb(this.backgroundColorPicker.SelectedColor.A,
                                                                                                this.backgroundColorPicker.SelectedColor.R,
                                                                                                this.backgroundColorPicker.SelectedColor.G,
                                                                                                this.backgroundColorPicker.SelectedColor.B));
                        }
                        else
                        {
                            // background defaults to transparent
                            this.SelectedTextBlock.Background = new SolidColorBrush(Color.FromArgb((Byte)0,
                                                                                                this.backgroundColorPicker.SelectedColor.R,
                                                                                                this.backgroundColorPicker.SelectedColor.G,
                                                                                                this.backgroundColorPicker.SelectedColor.B));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_BACKGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_BACKGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS,
                                     ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_FONT_BACKGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Escape closes the window; any other key is ignored here.
        /// </summary>
        void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape) Close();
        }

        /// <summary>
        /// Turning this off before copying a control's current values into the combo boxes and
        /// pickers keeps those updates from being written back to the targets; turn it on again so
        /// user changes take effect.
        /// </summary>
        public bool SelectionChangedEventResponsive
        {
            get { return this.selectionChangedEventResponsive; }
            set { this.selectionChangedEventResponsive = value; }
        }

        /// <summary>
        /// The setter only replaces the field. The handlers then read SelectedColor from the new
        /// picker, while the canvas placement and event subscription made in the constructor stay
        /// on the original picker.
        /// </summary>
        public ColorPicker ForegroundColorPicker
        {
            get { return this.foregroundColorPicker; }
            set { this.foregroundColorPicker = value; }
        }

        /// <summary>
        /// Same behaviour as ForegroundColorPicker, for the background picker field.
        /// </summary>
        public ColorPicker BackgroundColorPicker
        {
            get { return this.backgroundColorPicker; }
            set { this.backgroundColorPicker = value; }
        }
    }
}
