/*
 * Saves and restores a WPF scene as XML, and separately saves and restores one recorded movement
 * path. The scene is the canvas size and background colour, the draggable image controls in the
 * shared context's background and normal queues, and the ellipses and lines drawn over them; each
 * control carries its recorded path, action points, sounds and text styling. The two writers build
 * an XmlDocument in memory and return it without writing to disk, while the two readers load a
 * file by name and rebuild objects from it. Each reader finds elements by the same names and
 * nesting its writer produced. Any exception is caught, stored in the error field and turned into
 * a null return.
 */
using System;
using System.Collections;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ChristmasScratchpadStory.RenderEverything;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Converts between live scene objects and XML documents. Apart from the error slot it keeps no
    /// state between calls, so one instance can serve several saves and loads in turn. Each call
    /// creates its own AppTools helper and its own XmlDocument.
    /// </summary>
    public class AppXMLOperations
    {

        /// <summary>
        /// Holds the last failure that any of the four methods recorded. A method writes a new
        /// AppError here only when it catches an exception and returns null. A successful call
        /// leaves the previous value untouched, so callers should test the return value for null
        /// first and read this field only after a null.
        /// </summary>
        public AppError error = null;
        public AppXMLOperations()
        {
            // Starts with an AppError built by its parameterless constructor, so the field is not
            // null even before any operation has failed.
            error = new AppError();
        }

        /// <summary>
        /// Builds a CANVAS document from the canvas, the draggable controls held by the
        /// AppCurrentContext singleton and the given drawings list. The root's children are, in
        /// order: size, optional background colour, SHOW_ACTION_LABEL, SAVED_AT,
        /// DRAGGABLE_CONTROLS, DRAWINGS and GUID. Nothing is written to disk. Any exception thrown
        /// while building, including an invalid cast or an index out of range, discards the partial
        /// document, sets error and returns null.
        /// </summary>
        public XmlDocument CreateXMLDocumentFromCanvas(Canvas canvas, ArrayList drawings)
        {
            // Needed only to turn a filtered control's ImageSource into a System.Drawing.Bitmap
            // before base64 encoding.
            AppTools tools = new AppTools();

            // node2 is reused as a scratch variable for every leaf element. Each leaf must
            // therefore be appended to its parent before the next CreateElement call overwrites
            // the reference. The numbered element variables hold the container at each nesting
            // level in the same way.
            System.Xml.XmlNode node = null;
            System.Xml.XmlNode node2 = null;
            System.Xml.XmlElement element = null;
            System.Xml.XmlElement element2 = null;
            System.Xml.XmlElement element3 = null;

            System.Xml.XmlElement element4 = null;
            System.Xml.XmlElement element5 = null;
            System.Xml.XmlElement element6 = null;
            System.Xml.XmlElement element7 = null;

            System.Xml.XmlElement element8 = null;
            System.Xml.XmlElement element9 = null;
            System.Xml.XmlElement element10 = null;

            System.Xml.XmlElement element11 = null;

            XmlDocument doc = new XmlDocument();

            try
            {
                //XML declaration
                node = doc.CreateNode(XmlNodeType.XmlDeclaration, null, null);
                // The declaration is appended before the root element is built, so it heads the
                // serialized output.
                doc.AppendChild(node);

                //XML root element
                element = doc.CreateElement(String.Empty, "CANVAS", String.Empty);

                    node2 = doc.CreateElement(String.Empty, "WIDTH", String.Empty);
                    // Convert.ToInt32 rounds to the nearest integer and sends exact halves to the
                    // even neighbour, so a width of 1023.5 is stored as 1024 and 1022.5 as 1022.
                    // If Width was never set it is NaN, and Convert.ToInt32 then throws
                    // OverflowException, which aborts the whole save.
                    node2.InnerText = System.Convert.ToInt32(canvas.Width).ToString();
                    element.AppendChild(node2);

                    node2 = doc.CreateElement(String.Empty, "HEIGHT", String.Empty);
                    node2.InnerText = System.Convert.ToInt32(canvas.Height).ToString();
                    element.AppendChild(node2);

                    // A colour is recorded only when the background is a SolidColorBrush. A null,
                    // gradient or image background writes no COLOR.* elements at all.
                    // GetCanvasFromXMLFile then leaves its channels at -1 and adds no colour to
                    // its result.
                    if (canvas.Background != null)
                    {
                        if (canvas.Background is SolidColorBrush)
                        {

                            node2 = doc.CreateElement(String.Empty, "COLOR.A", String.Empty);
                            // Each channel is a byte written as a decimal from 0 to 255, so opaque
                            // pure red gives A 255, R 255, G 0, B 0. The reader parses these with
                            // Convert.ToByte.
                            node2.InnerText = System.Convert.ToInt32(((System.Windows.Media.SolidColorBrush)(canvas.Background)).Color.A).ToString();
                            element.AppendChild(node2);

                            node2 = doc.CreateElement(String.Empty, "COLOR.R", String.Empty);
                            node2.InnerText = System.Convert.ToInt32(((System.Windows.Media.SolidColorBrush)(canvas.Background)).Color.R).ToString();
                            element.AppendChild(node2);

                            node2 = doc.CreateElement(String.Empty, "COLOR.G", String.Empty);
                            node2.InnerText = System.Convert.ToInt32(((System.Windows.Media.SolidColorBrush)(canvas.Background)).Color.G).ToString();
                            element.AppendChild(node2);

                            node2 = doc.CreateElement(String.Empty, "COLOR.B", String.Empty);
                            node2.InnerText = System.Convert.ToInt32(((System.Windows.Media.SolidColorBrush)(canvas.Background)).Color.B).ToString();
                            element.AppendChild(node2);

                        }
                    }

                    node2 = doc.CreateElement(String.Empty, "SHOW_ACTION_LABEL", String.Empty);
                    // The flag comes from the shared AppCurrentContext instance rather than from
                    // the canvas. Its text is "True" or "False", which Convert.ToBoolean accepts
                    // on load.
                    node2.InnerText = AppCurrentContext.GetInstance().ShowActionLabel.ToString();
                    element.AppendChild(node2);

                    node2 = doc.CreateElement(String.Empty, "SAVED_AT", String.Empty);
                    // The local time is formatted in the current culture's default date and time
                    // pattern, so the text differs between machines with different regional
                    // settings.
                    node2.InnerText = DateTime.Now.ToString();
                    element.AppendChild(node2);

                        // The container is written even when no controls qualify. The reader's
                        // XPath then simply matches no DRAGGABLE_CONTROL nodes.
                        element2 = doc.CreateElement(String.Empty, "DRAGGABLE_CONTROLS", String.Empty);
                        element.AppendChild(element2);

                            // Background controls are copied into the list before normal ones, so
                            // they appear first in the file. GetCanvasFromXMLFile returns them in
                            // that same document order. Stacking after a reload is restored from
                            // the ZINDEX value written further down.
                            ArrayList arrayList = new ArrayList();
                            arrayList.AddRange(AppCurrentContext.GetInstance().BackgroundQueue);
                            arrayList.AddRange(AppCurrentContext.GetInstance().NormalImageQueue);
                            if (arrayList.Count > 0)
                            {
                                foreach (Object o in arrayList)
                                {
                                    // Queue entries of any other type are skipped without being
                                    // recorded.
                                    if (o is ucDraggable)
                                    {
                                        ucDraggable dr = (ucDraggable)o;

                                        // Controls flagged as copies are left out entirely, so
                                        // only non-copy controls are recorded. Nothing in the
                                        // written XML refers to the copies.
                                        if (!dr.IsCopyControl)
                                        {
                                            element3 = doc.CreateElement(String.Empty, "DRAGGABLE_CONTROL", String.Empty);

                                            node2 = doc.CreateElement(String.Empty, "GENERALID", String.Empty);
                                            node2.InnerText = dr.GeneralID.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "IS_FILTERED", String.Empty);
                                            node2.InnerText = dr.IsFiltered.ToString();
                                            element3.AppendChild(node2);

                                            // For a filtered control the displayed pixels are
                                            // embedded inline as a base64 PNG string, in addition
                                            // to the IMAGE_PATH written below. On load,
                                            // IS_FILTERED is read before IMAGE_AS_STRING so the
                                            // reader knows whether to decode it.
                                            if (dr.IsFiltered)
                                            {
                                                System.Drawing.Bitmap bmp = tools.GetBitmapFromImageSource(dr.image1.Source);
                                                string strBitmapAsString = AppTools.ImageToBase64(bmp, System.Drawing.Imaging.ImageFormat.Png);
                                                // The bitmap is disposed as soon as its base64 text
                                                // exists; only the string is used after this point.
                                                bmp.Dispose();
                                                bmp = null;//force removal of unmanaged resources
                                                try{
                                                    // A full forced collection runs first, then the
                                                    // thread waits for pending finalizers, then a second
                                                    // collection reclaims objects those finalizers
                                                    // released. Any exception from this sequence is
                                                    // swallowed so it cannot abort the save.
                                                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                                                    GC.WaitForPendingFinalizers();
                                                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);  
                                                }catch{}

                                                node2 = doc.CreateElement(String.Empty, "IMAGE_AS_STRING", String.Empty);
                                                node2.InnerText = strBitmapAsString;
                                                element3.AppendChild(node2);
                                            }

                                            node2 = doc.CreateElement(String.Empty, "IMAGE_PATH", String.Empty);
                                            node2.InnerText = dr.ImagePath;
                                            element3.AppendChild(node2);
                                            node2 = doc.CreateElement(String.Empty, "IMAGE_PATH_RESOURCES", String.Empty);
                                            node2.InnerText = dr.ImagePathResources;
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "ANGLE", String.Empty);
                                            // Convert.ToInt32 rounds the angle, so 44.6 becomes
                                            // 45, and 22.5 becomes 22 under round-half-to-even.
                                            // The reader parses it back with
                                            // Convert.ToInt32(string), which needs a plain
                                            // integer.
                                            node2.InnerText = System.Convert.ToInt32(dr.Angle).ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "CURRENT_SCALE_DOUBLE", String.Empty);
                                            node2.InnerText = dr.CurrentScale.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "CAN_BE_RESIZED", String.Empty);
                                            node2.InnerText = dr.CanBeResized.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "CAN_BE_ROTATED", String.Empty);
                                            node2.InnerText = dr.CanBeRotated.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "CAN_BE_DRAGGED", String.Empty);
                                            node2.InnerText = dr.CanBeDragged.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "CAN_BE_DELETED_FROM_KEY", String.Empty);
                                            node2.InnerText = dr.CanBeDeletedFromKey.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "TOOL_TIP_TEXT", String.Empty);
                                            node2.InnerText = dr.ImageTooltipText;
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "DESCRIPTION1", String.Empty);
                                            node2.InnerText = dr.Description1Text;
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "DESCRIPTION2", String.Empty);
                                            node2.InnerText = dr.Description2Text;
                                            element3.AppendChild(node2);

                                            // path index
                                            node2 = doc.CreateElement(String.Empty, "PATH_CURRENT_INDEX", String.Empty);
                                            // This is the position within the recorded path below.
                                            // The reader restores it, and on an unparsable value
                                            // it falls back to -1.
                                            node2.InnerText = dr.RecordedPointsIndex.ToString();
                                            element3.AppendChild(node2);

                                            element4 = doc.CreateElement(String.Empty, "PATHS", String.Empty);
                                            element3.AppendChild(element4);

                                            // The three recorded lists are read with one shared
                                            // index. RecordedSizePoints and RecordedAnglePoints
                                            // must each hold at least as many entries as
                                            // RecordedPoints. If either is shorter, the indexer
                                            // throws and the whole save returns null.
                                            if (dr.RecordedPoints.Count > 0)
                                            {
                                                int j = -1;//only actually necessary for "sizes" and "angles" array accesses
                                                // Each path element writes five integers taken from
                                                // the three parallel lists at the same index j. The
                                                // first point pairs with size[0] and angle[0], the
                                                // second with size[1] and angle[1], and so on.
                                                foreach (Point pt in dr.RecordedPoints)
                                                {
                                                    j += 1;
                                                    element5 = doc.CreateElement(String.Empty, "PATH_ELEMENT", String.Empty);

                                                    node2 = doc.CreateElement(String.Empty, "POINT.X", String.Empty);
                                                    // The (int) cast truncates toward zero instead of
                                                    // rounding, so X 12.9 is stored as 12 and -3.7 as
                                                    // -3. This differs from the Convert.ToInt32 rounding
                                                    // used for the control's own width, height, top and
                                                    // left.
                                                    node2.InnerText = ((int)pt.X).ToString();
                                                    element5.AppendChild(node2);

                                                    node2 = doc.CreateElement(String.Empty, "POINT.Y", String.Empty);
                                                    node2.InnerText = ((int)pt.Y).ToString();
                                                    element5.AppendChild(node2);

                                                    node2 = doc.CreateElement(String.Empty, "SIZE.WIDTH", String.Empty);
                                                    node2.InnerText = ((int)dr.RecordedSizePoints[j].Width).ToString();
                                                    element5.AppendChild(node2);

                                                    node2 = doc.CreateElement(String.Empty, "SIZE.HEIGHT", String.Empty);
                                                    node2.InnerText = ((int)dr.RecordedSizePoints[j].Height).ToString();
                                                    element5.AppendChild(node2);

                                                    node2 = doc.CreateElement(String.Empty, "RECORDED.ANGLE", String.Empty);
                                                    node2.InnerText = ((int)dr.RecordedAnglePoints[j]).ToString();
                                                    element5.AppendChild(node2);

                                                    element4.AppendChild(element5);
                                                }
                                            }

                                            element6 = doc.CreateElement(String.Empty, "IMAGE_ACTION_POINTS", String.Empty);
                                            element3.AppendChild(element6);

                                            // Action points are the ucImageCrop children of the
                                            // control's inner canvas1. Their coordinates are
                                            // therefore relative to that inner canvas, not to the
                                            // outer scene canvas.
                                            if (dr.canvas1.Children.Count > 0)
                                            {
                                                foreach (Object o2 in dr.canvas1.Children)
                                                {
                                                    if (o2 is ucImageCrop)
                                                    {
                                                        ucImageCrop ia = (ucImageCrop)o2;

                                                        element7 = doc.CreateElement(String.Empty, "ACTION_POINT", String.Empty);

                                                        node2 = doc.CreateElement(String.Empty, "GENERALID", String.Empty);
                                                        node2.InnerText = ia.GeneralID.ToString();
                                                        element7.AppendChild(node2);

                                                        node2 = doc.CreateElement(String.Empty, "POINT.X", String.Empty);
                                                        // Canvas.GetLeft and GetTop read the attached
                                                        // position on canvas1. The reader restores it with
                                                        // Canvas.SetLeft and SetTop after adding the new
                                                        // ucImageCrop to the rebuilt control's canvas1.
                                                        node2.InnerText = ((int)System.Windows.Controls.Canvas.GetLeft(ia)).ToString();
                                                        element7.AppendChild(node2);

                                                        node2 = doc.CreateElement(String.Empty, "POINT.Y", String.Empty);
                                                        node2.InnerText = ((int)System.Windows.Controls.Canvas.GetTop(ia)).ToString();
                                                        element7.AppendChild(node2);

                                                        node2 = doc.CreateElement(String.Empty, "SIZE.WIDTH", String.Empty);
                                                        node2.InnerText = ia.ActualWidth.ToString();
                                                        element7.AppendChild(node2);

                                                        node2 = doc.CreateElement(String.Empty, "SIZE.HEIGHT", String.Empty);
                                                        node2.InnerText = ia.ActualHeight.ToString();
                                                        element7.AppendChild(node2);

                                                        node2 = doc.CreateElement(String.Empty, "ANGLE", String.Empty);
                                                        node2.InnerText = ((int)ia.Angle).ToString();
                                                        element7.AppendChild(node2);

                                                        // The references container is written even when the
                                                        // list is empty, giving a uniform structure for the
                                                        // reader's XPath.
                                                        element8 = doc.CreateElement(String.Empty, "REFERENCES_TO_NEXT_ACTION_POINT", String.Empty);
                                                        element7.AppendChild(element8);

                                                        if (ia.ReferencesToNextUcImageCrop.Count > 0)
                                                        {
                                                            // Each link records two IDs: the target action
                                                            // point's and the GeneralID of the draggable control
                                                            // that owns it. Only these strings are stored, never
                                                            // object references. The reader collects them into
                                                            // two parallel string lists.
                                                            foreach (ucImageCrop dp in ia.ReferencesToNextUcImageCrop)
                                                            {
                                                                element9 = doc.CreateElement(String.Empty, "REFERENCE_TO_NEXT_ACTION_POINT", String.Empty);

                                                                node2 = doc.CreateElement(String.Empty, "DESTINATION_ACTION_POINT_GENERALID", String.Empty);
                                                                // A null entry in the list still produces a
                                                                // reference element, with an empty destination ID,
                                                                // so the number of references is kept.
                                                                if (dp != null)
                                                                    node2.InnerText = dp.GeneralID.ToString();
                                                                else
                                                                    node2.InnerText = string.Empty;
                                                                element9.AppendChild(node2);

                                                                node2 = doc.CreateElement(String.Empty, "DESTINATION_IMAGE_GENERALID", String.Empty);
                                                                // Three outcomes: the owner's ID when both the
                                                                // target and its owner exist, and an empty string
                                                                // when the target has no owner or the target itself
                                                                // is null. The first else pairs with the inner if
                                                                // and the second with the outer if.
                                                                if (dp != null)
                                                                if (dp.ParentUcDraggable != null)
                                                                    node2.InnerText = dp.ParentUcDraggable.GeneralID.ToString();
                                                                else
                                                                   node2.InnerText = string.Empty;
                                                                else
                                                                node2.InnerText = string.Empty;
                                                                element9.AppendChild(node2);

                                                                element8.AppendChild(element9);

                                                            }

                                                        }
                                                    }

                                                    element6.AppendChild(element7);
                                                }
                                            }

                                            // Each sound has a plain path and a _RESOURCES variant
                                            // stored side by side. Click and resize have only the
                                            // plain path. The reader restores each value only when
                                            // its element is present.
                                            node2 = doc.CreateElement(String.Empty, "SOUND_PATH", String.Empty);
                                            node2.InnerText = dr.SoundPath;
                                            element3.AppendChild(node2);
                                            node2 = doc.CreateElement(String.Empty, "SOUND_PATH_RESOURCES", String.Empty);
                                            node2.InnerText = dr.SoundPathResources;
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "SOUND_PATH_MOUSE_ENTER", String.Empty);
                                            node2.InnerText = dr.SoundPathMouseEnter;
                                            element3.AppendChild(node2);
                                            node2 = doc.CreateElement(String.Empty, "SOUND_PATH_MOUSE_ENTER_RESOURCES", String.Empty);
                                            node2.InnerText = dr.SoundPathMouseEnterResources;
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "SOUND_PATH_MOUSE_LEAVE", String.Empty);
                                            node2.InnerText = dr.SoundPathMouseLeave;
                                            element3.AppendChild(node2);
                                            node2 = doc.CreateElement(String.Empty, "SOUND_PATH_MOUSE_LEAVE_RESOURCES", String.Empty);
                                            node2.InnerText = dr.SoundPathMouseLeaveResources;
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "SOUND_PATH_MOUSE_CLICK", String.Empty);
                                            // SoundPathMouseDown is stored under the element name
                                            // SOUND_PATH_MOUSE_CLICK. The reader maps that name
                                            // back onto the same property.
                                            node2.InnerText = dr.SoundPathMouseDown;
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "SOUND_PATH_MOUSE_RESIZE", String.Empty);
                                            node2.InnerText = dr.SoundPathMouseResize;
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "WIDTH", String.Empty);
                                            node2.InnerText = System.Convert.ToInt32(dr.Width).ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "HEIGHT", String.Empty);
                                            node2.InnerText = System.Convert.ToInt32(dr.Height).ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "TOP", String.Empty);
                                            // Canvas.GetTop returns NaN when no Top was ever set.
                                            // Convert.ToInt32 of NaN throws OverflowException and
                                            // aborts the save, so every saved control must already
                                            // be positioned on its canvas.
                                            node2.InnerText = System.Convert.ToInt32(System.Windows.Controls.Canvas.GetTop(dr)).ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "LEFT", String.Empty);
                                            node2.InnerText = System.Convert.ToInt32(System.Windows.Controls.Canvas.GetLeft(dr)).ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "ZINDEX", String.Empty);
                                            // Panel.GetZIndex returns 0 when no value was set, so
                                            // a zero is always written. On load, an unparsable
                                            // value leaves the new control's ZIndex at its
                                            // default.
                                            node2.InnerText = System.Windows.Controls.Panel.GetZIndex(dr).ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "IS_BACKGROUND", String.Empty);
                                            node2.InnerText = dr.IsBackground.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "SAVEDOPACITY", String.Empty);
                                            // Written with ToString and read back on load with
                                            // Convert.ToInt32. ApplySavedOpacity is called only
                                            // when that parse succeeds.
                                            node2.InnerText = dr.SavedOpacity.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "IS_IMAGE_BORDER_VISIBLE", String.Empty);
                                            node2.InnerText = dr.IsImageBorderVisible.ToString();
                                            element3.AppendChild(node2);

                                            //Text and Text Font Family, weight, size, could foregrund, background
                                            node2 = doc.CreateElement(String.Empty, "EDITED_TEXT", String.Empty);
                                            // The text box's content and font are written here.
                                            // The reader later rebuilds the font's stretch, weight
                                            // and style by matching these names
                                            // case-insensitively.
                                            node2.InnerText = dr.textBox1.Text;
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_FAMILY", String.Empty);
                                            // FontFamily.ToString returns the family source text,
                                            // such as a comma-separated fallback list. The reader
                                            // passes that text straight to the FontFamily
                                            // constructor.
                                            node2.InnerText = dr.textBox1.FontFamily.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_STRETCH", String.Empty);
                                            // FontStretch, FontStyle and FontWeight each print as
                                            // a predefined name such as Normal, Bold or Italic.
                                            // The reader matches exactly those names, so a value
                                            // that prints as anything else reloads as the text
                                            // box's default.
                                            node2.InnerText = dr.textBox1.FontStretch.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_STYLE", String.Empty);
                                            node2.InnerText = dr.textBox1.FontStyle.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_WEIGHT", String.Empty);
                                            node2.InnerText = dr.textBox1.FontWeight.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_SIZE", String.Empty);
                                            // The font size is truncated, so 14.67 is saved as 14.
                                            node2.InnerText = ((int)dr.textBox1.FontSize).ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_FOREGROUND_A", String.Empty);
                                            // Foreground and Background are both cast to
                                            // SolidColorBrush. A text box with any other kind of
                                            // brush throws InvalidCastException, which aborts the
                                            // whole save, so both brushes must be solid colours.
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)dr.textBox1.Foreground).Color.A.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_FOREGROUND_R", String.Empty);
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)dr.textBox1.Foreground).Color.R.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_FOREGROUND_G", String.Empty);
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)dr.textBox1.Foreground).Color.G.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_FOREGROUND_B", String.Empty);
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)dr.textBox1.Foreground).Color.B.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_BACKGROUND_A", String.Empty);
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)dr.textBox1.Background).Color.A.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_BACKGROUND_R", String.Empty);
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)dr.textBox1.Background).Color.R.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_BACKGROUND_G", String.Empty);
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)dr.textBox1.Background).Color.G.ToString();
                                            element3.AppendChild(node2);

                                            node2 = doc.CreateElement(String.Empty, "FONT_BACKGROUND_B", String.Empty);
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)dr.textBox1.Background).Color.B.ToString();
                                            element3.AppendChild(node2);

                                            // The control's element joins the container only after
                                            // all its children are built. An exception part way
                                            // through a control therefore never leaves a
                                            // half-built control in the document; the whole method
                                            // returns null instead.
                                            element2.AppendChild(element3);
                                        }
                                    }
                                }
                            }

                        // The drawings container is always written. The foreach below needs
                        // drawings to be non-null, otherwise the save fails with a null return.
                        element10 = doc.CreateElement(String.Empty, "DRAWINGS", String.Empty);
                        element.AppendChild(element10);

                            foreach (Object o in drawings)
                            {
                                // Only Ellipse and Line shapes are recorded; any other item in the
                                // list is ignored.
                                if (o is System.Windows.Shapes.Ellipse || o is System.Windows.Shapes.Line)
                                {
                                    if (o is System.Windows.Shapes.Line)
                                    {
                                        System.Windows.Shapes.Line line = (System.Windows.Shapes.Line)o;
                                        // A line whose Tag is an AppLineTag marked with the exact
                                        // text "DONT SAVE" is skipped before any DRAWING element
                                        // is created for it. Ellipses have no equivalent check.
                                        if (line.Tag is AppLineTag && ((AppLineTag)line.Tag).SaveInXMLFile == "DONT SAVE")
                                            continue;
                                    }

                                    element11 = doc.CreateElement(String.Empty, "DRAWING", String.Empty);
                                    if (o is System.Windows.Shapes.Ellipse)
                                    {
                                        System.Windows.Shapes.Ellipse ellipse = (System.Windows.Shapes.Ellipse)o;
                                        node2 = doc.CreateElement(String.Empty, "SHAPE_NAME", String.Empty);
                                        node2.InnerText = "ELLIPSE";
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "COLOR_A", String.Empty);
                                        // A non-solid or null stroke is recorded as 255 on every
                                        // channel, so it reloads as opaque white. The same
                                        // fallback is used for lines below.
                                        if (ellipse.Stroke is SolidColorBrush)
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)(ellipse.Stroke)).Color.A.ToString();
                                        else
                                            node2.InnerText = "255";
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "COLOR_R", String.Empty);
                                        if (ellipse.Stroke is SolidColorBrush)
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)(ellipse.Stroke)).Color.R.ToString();
                                        else
                                            node2.InnerText = "255";
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "COLOR_G", String.Empty);
                                        if (ellipse.Stroke is SolidColorBrush)
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)(ellipse.Stroke)).Color.G.ToString();
                                        else
                                            node2.InnerText = "255";
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "COLOR_B", String.Empty);
                                        if (ellipse.Stroke is SolidColorBrush)
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)(ellipse.Stroke)).Color.B.ToString();
                                        else
                                            node2.InnerText = "255";
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "WIDTH", String.Empty);
                                        // The ellipse's width and height are written as full
                                        // doubles. The reader parses them with
                                        // Convert.ToInt32(string), which rejects a decimal point.
                                        // A size such as 20.5 therefore fails to parse and reloads
                                        // as the 20 fallback, while integral sizes round-trip
                                        // exactly.
                                        node2.InnerText = ellipse.Width.ToString();
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "HEIGHT", String.Empty);
                                        node2.InnerText = ellipse.Height.ToString();
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "POS.LEFT", String.Empty);
                                        // Canvas position is truncated with an (int) cast, so Left
                                        // 150.8 is saved as 150.
                                        node2.InnerText = ((int)Canvas.GetLeft(ellipse)).ToString();
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "POS.TOP", String.Empty);
                                        node2.InnerText = ((int)Canvas.GetTop(ellipse)).ToString();
                                        element11.AppendChild(node2);

                                        element11.AppendChild(node2);
                                    }
                                    else if (o is System.Windows.Shapes.Line)
                                    {
                                        System.Windows.Shapes.Line line = (System.Windows.Shapes.Line)o;
                                        node2 = doc.CreateElement(String.Empty, "SHAPE_NAME", String.Empty);
                                        node2.InnerText = "LINE";
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "COLOR_A", String.Empty);
                                        if (line.Stroke is SolidColorBrush)
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)(line.Stroke)).Color.A.ToString();
                                        else
                                            node2.InnerText = "255";
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "COLOR_R", String.Empty);
                                        if (line.Stroke is SolidColorBrush)
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)(line.Stroke)).Color.R.ToString();
                                        else
                                            node2.InnerText = "255";
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "COLOR_G", String.Empty);
                                        if (line.Stroke is SolidColorBrush)
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)(line.Stroke)).Color.G.ToString();
                                        else
                                            node2.InnerText = "255";
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "COLOR_B", String.Empty);
                                        if (line.Stroke is SolidColorBrush)
                                            node2.InnerText = ((System.Windows.Media.SolidColorBrush)(line.Stroke)).Color.B.ToString();
                                        else
                                            node2.InnerText = "255";
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "STROKE_THICKNESS", String.Empty);
                                        // Stroke thickness and the four endpoints are truncated to
                                        // integers, so a thickness of 2.6 reloads as 2.
                                        node2.InnerText = ((int)line.StrokeThickness).ToString();
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "X1", String.Empty);
                                        // X1, Y1, X2 and Y2 are in the line's own coordinate
                                        // space. No Canvas.Left or Top is saved for lines, and the
                                        // reader sets none.
                                        node2.InnerText = ((int)line.X1).ToString();
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "Y1", String.Empty);
                                        node2.InnerText = ((int)line.Y1).ToString();
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "X2", String.Empty);
                                        node2.InnerText = ((int)line.X2).ToString();
                                        element11.AppendChild(node2);

                                        node2 = doc.CreateElement(String.Empty, "Y2", String.Empty);
                                        node2.InnerText = ((int)line.Y2).ToString();
                                        element11.AppendChild(node2);

                                        element11.AppendChild(node2);
                                    }

                                    element10.AppendChild(element11);
                                }
                            }

                    node2 = doc.CreateElement(String.Empty, "GUID", String.Empty);
                    // A fresh GUID is generated on every call, so two saves of an unchanged canvas
                    // still produce different documents.
                    node2.InnerText = System.Guid.NewGuid().ToString();
                    element.AppendChild(node2);

                // The root is attached to the document only after all its content has been built.
                // A failed build never returns a partial tree, because the catch returns null.
                doc.AppendChild(element);
            }
            catch (Exception exc)
            {
                // The stored details combine the exception's stack trace and message. The caller
                // receives null and must read error to learn what failed.
                this.error = new AppError(AppDefs.ERROR_COULD_NOT_CREATE_XML_DOCUMENT_FROM_CANVAS, AppDefs.ERROR_COULD_NOT_CREATE_XML_DOCUMENT_FROM_CANVAS_DETAILS, exc.StackTrace + " " + exc.Message, AppDefs.ERROR_COULD_NOT_CREATE_XML_DOCUMENT_FROM_CANVAS_TEXT);
                return null;
            }

            return doc;
        }

        /// <summary>
        /// Loads a CANVAS file and returns a flat ArrayList in a fixed order. First, optionally, an
        /// AppGenericObject holding the SHOW_ACTION_LABEL flag; then, optionally, a
        /// System.Drawing.Color; then the canvas Size, which is always present; then one
        /// ucDraggable per DRAGGABLE_CONTROL; then one Ellipse or Line per recognised DRAWING.
        /// Callers tell items apart by type. Nothing is added to any visible canvas here, and a
        /// load or parse exception yields null.
        /// </summary>
        public ArrayList GetCanvasFromXMLFile(string fileName)
        {
            // Used only to turn a decoded System.Drawing.Bitmap into an image source for a
            // filtered control.
            AppTools tools = new AppTools();
            XmlDocument doc = new XmlDocument();
            // With no resolver, the document loads without fetching any external DTD or entity it
            // references.
            doc.XmlResolver = null;
            ArrayList arrayListContainingAllTheContentsOfTheDocument = new ArrayList();

            try
            {
                // Load throws on a missing file or malformed XML. The outer catch turns that into
                // a null return with error set.
                doc.Load(fileName);
                if (doc.HasChildNodes)
                {

                    XmlNode savedAtNode = doc.SelectSingleNode("CANVAS/SAVED_AT");
                    if (savedAtNode != null && savedAtNode.InnerText != null)
                    {
                        String savedAtString = savedAtNode.InnerText;
                    }

                    // The flag is wrapped as a name and value pair. GenericObject1 holds the fixed
                    // key, and GenericObject2 holds the parsed boolean, or false when the text is
                    // not "true" or "false" in any letter case.
                    XmlNode showActionLabelNode = doc.SelectSingleNode("CANVAS/SHOW_ACTION_LABEL");
                    if (showActionLabelNode != null && showActionLabelNode.InnerText != null)
                    {
                        AppGenericObject ago = new AppGenericObject();
                        try
                        {
                            ago.GenericObject1 = "SHOW_ACTION_LABEL";
                            ago.GenericObject2 = Convert.ToBoolean(showActionLabelNode.InnerText);
                        }
                        catch
                        {
                            ago.GenericObject1 = "SHOW_ACTION_LABEL";
                            ago.GenericObject2 = false;
                        }
                        arrayListContainingAllTheContentsOfTheDocument.Add(ago);

                    }

                    XmlNode guidNode = doc.SelectSingleNode("CANVAS/GUID");
                    if (guidNode != null && guidNode.InnerText != null)
                    {
                        String guidString = guidNode.InnerText;
                    }

                    // A default Size is 0 by 0. A missing WIDTH or HEIGHT element leaves that
                    // dimension at 0, whereas a present but unparsable one falls back to 2000.
                    Size sizeOfCanvas = new Size();

                    XmlNode canvasWidthNode = doc.SelectSingleNode("CANVAS/WIDTH");
                    if (canvasWidthNode != null && canvasWidthNode.InnerText != null)
                    {
                        try
                        {
                            // Convert.ToInt32(string) accepts only integer text. "1920" gives
                            // 1920, while "1920.5" or "abc" throws, and the catch substitutes
                            // 2000.
                            sizeOfCanvas.Width = (double)Convert.ToInt32(canvasWidthNode.InnerText);
                        }
                        catch
                        {
                            sizeOfCanvas.Width = 2000;
                        }
                    }

                    XmlNode canvasHeightNode = doc.SelectSingleNode("CANVAS/HEIGHT");
                    if (canvasHeightNode != null && canvasHeightNode.InnerText != null)
                    {
                        try
                        {
                            sizeOfCanvas.Height = (double)Convert.ToInt32(canvasHeightNode.InnerText);
                        }
                        catch
                        {
                            sizeOfCanvas.Height = 2000;
                        }
                    }

                    // -1 marks a channel whose element was absent. Only when all four channels
                    // were found does a colour get added, so a canvas saved without a solid
                    // background produces no colour entry.
                    int A= -1;
                    int R= -1;
                    int G= -1;
                    int B = -1;

                            XmlNode canvasColorANode = doc.SelectSingleNode("CANVAS/COLOR.A");
                            if (canvasColorANode != null && canvasColorANode.InnerText != null)
                            {
                                try
                                {
                                    // Convert.ToByte throws for text outside 0 to 255 or not
                                    // numeric. For example "300" or "x" sets the channel to 255
                                    // instead.
                                    A = Convert.ToByte(canvasColorANode.InnerText);
                                }
                                catch { A = 255; }
                            }

                            XmlNode canvasColorRNode = doc.SelectSingleNode("CANVAS/COLOR.R");
                            if (canvasColorRNode != null && canvasColorRNode.InnerText != null)
                            {
                                try
                                {
                                    R = Convert.ToByte(canvasColorRNode.InnerText);
                                }
                                catch { R = 255; }
                            }

                            XmlNode canvasColorGNode = doc.SelectSingleNode("CANVAS/COLOR.G");
                            if (canvasColorGNode != null && canvasColorGNode.InnerText != null)
                            {
                                try
                                {
                                    G = Convert.ToByte(canvasColorGNode.InnerText);
                                }
                                catch { G = 255; }
                            }

                            XmlNode canvasColorBNode = doc.SelectSingleNode("CANVAS/COLOR.B");
                            if (canvasColorBNode != null && canvasColorBNode.InnerText != null)
                            {
                                try
                                {
                                    B = Convert.ToByte(canvasColorBNode.InnerText);
                                }
                                catch { B = 255; }
                            }

                    if (A > -1 && R > -1 && G > -1 && B > -1)
                    {
                        // The colour is built as a System.Drawing.Color, not a WPF media Color.
                        // The caller must convert it before using it as a WPF brush.
                        System.Drawing.Color color = System.Drawing.Color.FromArgb(A, R, G, B);
                        arrayListContainingAllTheContentsOfTheDocument.Add(color);
                    }

                    // The size is added even when both dimensions stayed 0, so the list always
                    // contains exactly one Size.
                    arrayListContainingAllTheContentsOfTheDocument.Add(sizeOfCanvas);

                    //get "background" images and normal images
                    XmlNodeList nodeList = doc.SelectNodes("CANVAS/DRAGGABLE_CONTROLS/DRAGGABLE_CONTROL");
                    if (nodeList.Count > 0)
                    {
                        foreach (XmlNode itemNode in nodeList)
                        {
                            if (itemNode != null)
                            {
                                // A new control is built for every saved element. Properties whose
                                // elements are missing keep whatever defaults the ucDraggable
                                // constructor gives them.
                                ucDraggable draggableControl = new ucDraggable();

                                XmlNode Node0 = itemNode.SelectSingleNode("IMAGE_PATH");
                                if (Node0 != null && Node0.InnerText != null)
                                {
                                    draggableControl.ImagePath = Node0.InnerText;
                                }

                                XmlNode Node1 = itemNode.SelectSingleNode("IMAGE_PATH_RESOURCES");
                                if (Node1 != null && Node1.InnerText != null)
                                {
                                    draggableControl.ImagePathResources = Node1.InnerText;
                                }

                                XmlNode Node26 = itemNode.SelectSingleNode("GENERALID");
                                if (Node26 != null && Node26.InnerText != null)
                                {
                                    try
                                    {
                                        draggableControl.GeneralID = Node26.InnerText;
                                    }
                                    catch
                                    {
                                        draggableControl.GeneralID = string.Empty;
                                    }
                                }

                                XmlNode Node27 = itemNode.SelectSingleNode("IS_FILTERED");
                                if (Node27 != null && Node27.InnerText != null)
                                {
                                    try
                                    {
                                        // IS_FILTERED must be parsed before IMAGE_AS_STRING is
                                        // considered, because the image text is decoded only for
                                        // filtered controls. An unparsable flag counts as false.
                                        draggableControl.IsFiltered = Convert.ToBoolean(Node27.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.IsFiltered = false;
                                    }
                                }

                                if (draggableControl.IsFiltered)
                                {
                                    XmlNode Node115 = itemNode.SelectSingleNode("IMAGE_AS_STRING");
                                    if (Node115 != null && Node115.InnerText != null)
                                    {
                                        try
                                        {

                                            // The base64 text is decoded to a bitmap and shown in
                                            // image1. The bitmap is disposed once the image source
                                            // has been produced from it.
                                            System.Drawing.Bitmap bitmap = AppTools.Base64ToImage(Node115.InnerText);

                                            draggableControl.image1.Source = tools.GetBitmapImageFromBitmap(bitmap);
                                            bitmap.Dispose();

                                        }
                                        catch(Exception exc1)
                                        {
                                            // A decoding failure is reported in a message box and
                                            // the load carries on. The control keeps its other
                                            // settings and still ends up in the result list.
                                            System.Windows.MessageBox.Show(exc1.Message + " " + exc1.StackTrace);
                                        }
                                    }
                                }

                                XmlNode Node2 = itemNode.SelectSingleNode("ANGLE");
                                if (Node2 != null && Node2.InnerText != null)
                                {
                                    try
                                    {
                                        draggableControl.Angle = Convert.ToInt32(Node2.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.Angle = 0;
                                    }
                                }


                                XmlNode Node34 = itemNode.SelectSingleNode("PATH_CURRENT_INDEX");
                                if (Node34 != null && Node34.InnerText != null)
                                {
                                    try
                                    {
                                        // An unparsable index becomes -1; a missing element leaves
                                        // the control's own default.
                                        draggableControl.RecordedPointsIndex = Convert.ToInt32(Node34.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.RecordedPointsIndex = -1;
                                    }
                                }

                                XmlNode Node32 = itemNode.SelectSingleNode("CURRENT_SCALE_DOUBLE");
                                if (Node32 != null && Node32.InnerText != null)
                                {
                                    try
                                    {
                                        // Parsed with the current culture's number format. An
                                        // unparsable scale falls back to 1.
                                        draggableControl.CurrentScale = Convert.ToDouble(Node32.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.CurrentScale = 1;
                                    }
                                }

                                XmlNode Node3 = itemNode.SelectSingleNode("CAN_BE_RESIZED");
                                if (Node3 != null && Node3.InnerText != null)
                                {
                                    try
                                    {
                                        // The four permission flags fall back to true when their
                                        // text is not a valid boolean, and stay at the control's
                                        // defaults when their element is missing.
                                        draggableControl.CanBeResized = Convert.ToBoolean(Node3.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.CanBeResized = true;
                                    }
                                }

                                XmlNode Node4 = itemNode.SelectSingleNode("CAN_BE_ROTATED");
                                if (Node4 != null && Node4.InnerText != null)
                                {
                                    try
                                    {
                                        draggableControl.CanBeRotated = Convert.ToBoolean(Node4.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.CanBeRotated = true;
                                    }
                                }

                                XmlNode Node5 = itemNode.SelectSingleNode("CAN_BE_DRAGGED");
                                if (Node5 != null && Node5.InnerText != null)
                                {
                                    try
                                    {
                                        draggableControl.CanBeDragged = Convert.ToBoolean(Node5.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.CanBeDragged = true;
                                    }
                                }

                                XmlNode Node6 = itemNode.SelectSingleNode("CAN_BE_DELETED_FROM_KEY");
                                if (Node6 != null && Node6.InnerText != null)
                                {
                                    try
                                    {
                                        draggableControl.CanBeDeletedFromKey = Convert.ToBoolean(Node6.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.CanBeDeletedFromKey = true;
                                    }
                                }

                                XmlNode Node7 = itemNode.SelectSingleNode("TOOL_TIP_TEXT");
                                if (Node7 != null && Node7.InnerText != null)
                                {
                                    draggableControl.ImageTooltipText = Node7.InnerText;
                                }

                                XmlNode Node29 = itemNode.SelectSingleNode("DESCRIPTION1");
                                if (Node29 != null && Node29.InnerText != null)
                                {
                                    draggableControl.Description1Text = Node29.InnerText;
                                }

                                XmlNode Node30 = itemNode.SelectSingleNode("DESCRIPTION2");
                                if (Node30 != null && Node30.InnerText != null)
                                {
                                    draggableControl.Description2Text = Node30.InnerText;
                                }

                                // path
                                XmlNodeList pathElementNodeList = itemNode.SelectNodes("PATHS/PATH_ELEMENT");
                                // Each path element appends one entry to each of RecordedPoints,
                                // RecordedSizePoints and RecordedAnglePoints. The three lists
                                // therefore grow in step, which CreateXMLDocumentFromCanvas relies
                                // on when it reads them back with one shared index.
                                if (pathElementNodeList.Count > 0)
                                {
                                    foreach (XmlNode pathElementNode in pathElementNodeList)
                                    {
                                        if (pathElementNode != null)
                                        {
                                            // Here j and k are the point's X and Y, not a loop
                                            // index. Each defaults to 0 when its element is
                                            // missing or unparsable.
                                            int j = 0;

                                            XmlNode xNode36 = pathElementNode.SelectSingleNode("POINT.X");
                                            if (xNode36 != null && xNode36.InnerText != null)
                                            {
                                                try
                                                {
                                                    j = Convert.ToInt32(xNode36.InnerText);
                                                }
                                                catch
                                                {
                                                    j = 0;
                                                }
                                            }

                                            int k = 0;

                                            XmlNode xNode37 = pathElementNode.SelectSingleNode("POINT.Y");
                                            if (xNode37 != null && xNode37.InnerText != null)
                                            {
                                                try
                                                {
                                                    k = Convert.ToInt32(xNode37.InnerText);
                                                }
                                                catch
                                                {
                                                    k = 0;
                                                }
                                            }

                                            //add point
                                            draggableControl.RecordedPoints.Add(new Point(j,k));

                                            // Width and height default to 0 when the element is
                                            // missing but to 30 when it is present and unparsable.
                                            // So a path element without SIZE.WIDTH reloads with
                                            // width 0, and one holding "abc" reloads with width
                                            // 30.
                                            int wd = 0;

                                            XmlNode xNode38 = pathElementNode.SelectSingleNode("SIZE.WIDTH");
                                            if (xNode38 != null && xNode38.InnerText != null)
                                            {
                                                try
                                                {
                                                    wd = Convert.ToInt32(xNode38.InnerText);
                                                }
                                                catch
                                                {
                                                    wd = 30;
                                                }
                                            }

                                            int ht = 0;

                                            XmlNode xNode39 = pathElementNode.SelectSingleNode("SIZE.HEIGHT");
                                            if (xNode39 != null && xNode39.InnerText != null)
                                            {
                                                try
                                                {
                                                    ht = Convert.ToInt32(xNode39.InnerText);
                                                }
                                                catch
                                                {
                                                    ht = 30;
                                                }
                                            }

                                            draggableControl.RecordedSizePoints.Add(new Size(wd, ht));

                                            int an = 0;

                                            XmlNode xNode40 = pathElementNode.SelectSingleNode("RECORDED.ANGLE");
                                            if (xNode40 != null && xNode40.InnerText != null)
                                            {
                                                try
                                                {
                                                    an = Convert.ToInt32(xNode40.InnerText);
                                                }
                                                catch
                                                {
                                                    an = 0;
                                                }
                                            }

                                            // The angle is appended even when it defaulted to 0,
                                            // which keeps the angle list the same length as the
                                            // point and size lists.
                                            draggableControl.RecordedAnglePoints.Add(an);
                                        }
                                    }
                                }

                                //------------------------------------

                                XmlNodeList Node9 = itemNode.SelectNodes("IMAGE_ACTION_POINTS/ACTION_POINT");
                                if (Node9.Count > 0)
                                {
                                    foreach (XmlNode imageActionPointsNode in Node9)
                                    {
                                        if (imageActionPointsNode != null)
                                        {
                                            // The action point is created with the control being
                                            // rebuilt as its parent. Purpose and
                                            // ColorThisAsActionPoint are set before the saved size
                                            // is applied.
                                            ucImageCrop uc = new ucImageCrop(draggableControl);
                                            uc.Purpose = AppDefs.UC_IMAGE_CROP_PURPOSE.LINK_IMAGES; // Now putting this in allows the action point size to be increased
                                            uc.ColorThisAsActionPoint(); // Now putting this in allows the action point size to be increased

                                            XmlNode Node36 = imageActionPointsNode.SelectSingleNode("GENERALID");
                                            if (Node36 != null && Node36.InnerText != null)
                                            {
                                                try
                                                {
                                                    uc.GeneralID = Node36.InnerText;
                                                }
                                                catch
                                                {
                                                    uc.GeneralID = string.Empty;
                                                }
                                            }

                                            int x = 0;

                                            XmlNode Node10 = imageActionPointsNode.SelectSingleNode("POINT.X");
                                            if (Node10 != null && Node10.InnerText != null)
                                            {
                                                try
                                                {
                                                    x = Convert.ToInt32(Node10.InnerText);
                                                }
                                                catch
                                                {
                                                    x = 0;
                                                }
                                            }

                                            int y = 0;

                                            XmlNode Node11 = imageActionPointsNode.SelectSingleNode("POINT.Y");
                                            if (Node11 != null && Node11.InnerText != null)
                                            {
                                                try
                                                {
                                                    y = Convert.ToInt32(Node11.InnerText);
                                                }
                                                catch
                                                {
                                                    y = 0;
                                                }
                                            }

                                            int w = 50;

                                            XmlNode Node12 = imageActionPointsNode.SelectSingleNode("SIZE.WIDTH");
                                            if (Node12 != null && Node12.InnerText != null)
                                            {
                                                try
                                                {
                                                    w = (int)Convert.ToDouble(Node12.InnerText);
                                                }
                                                catch
                                                {
                                                    w = 50;
                                                }
                                            }

                                            int h = 50;

                                            XmlNode Node13 = imageActionPointsNode.SelectSingleNode("SIZE.HEIGHT");
                                            if (Node13 != null && Node13.InnerText != null)
                                            {
                                                try
                                                {
                                                    h = (int)Convert.ToDouble(Node13.InnerText);
                                                }
                                                catch
                                                {
                                                    h = 50;
                                                }
                                            }

                                            uc.Width = w;
                                            uc.Height = h;

                                            XmlNode Node14 = imageActionPointsNode.SelectSingleNode("ANGLE");
                                            if (Node14 != null && Node14.InnerText != null)
                                            {
                                                try
                                                {
                                                    uc.Angle = Convert.ToInt32(Node14.InnerText);
                                                }
                                                catch
                                                {
                                                    uc.Angle = 0;
                                                }
                                            }

                                            // Only the ID strings are restored here. No
                                            // ucImageCrop references are rebuilt, because the
                                            // target controls may not have been loaded yet.
                                            XmlNodeList Node15 = imageActionPointsNode.SelectNodes("REFERENCES_TO_NEXT_ACTION_POINT/REFERENCE_TO_NEXT_ACTION_POINT");
                                            if (Node15.Count > 0)
                                            {
                                                foreach (XmlNode referenceToNextActioPointNode in Node15)
                                                {
                                                    if (referenceToNextActioPointNode != null)
                                                    {

                                                        XmlNode Node16 = referenceToNextActioPointNode.SelectSingleNode("DESTINATION_ACTION_POINT_GENERALID");
                                                        if (Node16 != null && Node16.InnerText != null)
                                                        {
                                                            try
                                                            {
                                                                // Each reference adds to both ID lists, so in a file
                                                                // written by CreateXMLDocumentFromCanvas entry i of
                                                                // the action-point list and entry i of the image
                                                                // list describe the same link. A reference missing
                                                                // one of its two elements adds to only one list and
                                                                // breaks that pairing.
                                                                uc.DestinationActionPointGeneralIDs.Add(Node16.InnerText);
                                                            }
                                                            catch{}
                                                        }

                                                        XmlNode Node17 = referenceToNextActioPointNode.SelectSingleNode("DESTINATION_IMAGE_GENERALID");
                                                        if (Node17 != null && Node17.InnerText != null)
                                                        {
                                                            try
                                                            {
                                                                uc.DestinationImageGeneralIDs.Add(Node17.InnerText);
                                                            }
                                                            catch{}
                                                        }
                                                    }
                                                }
                                            }

                                            // The action point is registered both in
                                            // ImageActionPoints and as a visual child of the inner
                                            // canvas1. Its position is applied after it has been
                                            // added there.
                                            draggableControl.ImageActionPoints.Add(uc);
                                            draggableControl.canvas1.Children.Add(uc);
                                            Canvas.SetLeft(uc, (double)x);
                                            Canvas.SetTop(uc, (double)y);
                                        }
                                    }
                                }


                                XmlNode Node18 = itemNode.SelectSingleNode("SOUND_PATH");
                                if (Node18 != null && Node18.InnerText != null)
                                {
                                    draggableControl.SoundPath = Node18.InnerText;
                                }

                                XmlNode Node19 = itemNode.SelectSingleNode("SOUND_PATH_RESOURCES");
                                if (Node19 != null && Node19.InnerText != null)
                                {
                                    draggableControl.SoundPathResources = Node19.InnerText;
                                }

                                XmlNode Node181 = itemNode.SelectSingleNode("SOUND_PATH_MOUSE_ENTER");
                                if (Node181 != null && Node181.InnerText != null)
                                {
                                    draggableControl.SoundPathMouseEnter = Node181.InnerText;
                                }

                                XmlNode Node191 = itemNode.SelectSingleNode("SOUND_PATH_MOUSE_ENTER_RESOURCES");
                                if (Node191 != null && Node191.InnerText != null)
                                {
                                    draggableControl.SoundPathMouseEnterResources = Node191.InnerText;
                                }

                                XmlNode Node182 = itemNode.SelectSingleNode("SOUND_PATH_MOUSE_LEAVE");
                                if (Node182 != null && Node182.InnerText != null)
                                {
                                    draggableControl.SoundPathMouseLeave = Node182.InnerText;
                                }

                                XmlNode Node192 = itemNode.SelectSingleNode("SOUND_PATH_MOUSE_LEAVE_RESOURCES");
                                if (Node192 != null && Node192.InnerText != null)
                                {
                                    draggableControl.SoundPathMouseLeaveResources = Node192.InnerText;
                                }

                                XmlNode Node183 = itemNode.SelectSingleNode("SOUND_PATH_MOUSE_CLICK");
                                if (Node183 != null && Node183.InnerText != null)
                                {
                                    // SOUND_PATH_MOUSE_CLICK is read back into SoundPathMouseDown,
                                    // matching how the writer stores that property.
                                    draggableControl.SoundPathMouseDown = Node183.InnerText;
                                }

                                XmlNode Node184 = itemNode.SelectSingleNode("SOUND_PATH_MOUSE_RESIZE");
                                if (Node184 != null && Node184.InnerText != null)
                                {
                                    draggableControl.SoundPathMouseResize = Node184.InnerText;
                                }

                                XmlNode Node20 = itemNode.SelectSingleNode("WIDTH");
                                if (Node20 != null && Node20.InnerText != null)
                                {
                                    try
                                    {
                                        // An unparsable width or height falls back to 100.
                                        draggableControl.Width = Convert.ToDouble(Node20.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.Width = 100;
                                    }
                                }

                                XmlNode Node21 = itemNode.SelectSingleNode("HEIGHT");
                                if (Node21 != null && Node21.InnerText != null)
                                {
                                    try
                                    {
                                        draggableControl.Height = Convert.ToDouble(Node21.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.Height = 100;
                                    }
                                }

                                XmlNode Node22 = itemNode.SelectSingleNode("TOP");
                                if (Node22 != null && Node22.InnerText != null)
                                {
                                    try
                                    {
                                        System.Windows.Controls.Canvas.SetTop(draggableControl, Convert.ToDouble(Node22.InnerText));
                                    }
                                    catch
                                    {
                                        // An unparsable TOP or LEFT places the control at 300 on
                                        // that axis. A missing element leaves the attached
                                        // property unset, which reads as NaN.
                                        System.Windows.Controls.Canvas.SetTop(draggableControl, 300);
                                    }
                                }

                                XmlNode Node23 = itemNode.SelectSingleNode("LEFT");
                                if (Node23 != null && Node23.InnerText != null)
                                {
                                    try
                                    {
                                        System.Windows.Controls.Canvas.SetLeft(draggableControl, Convert.ToDouble(Node23.InnerText));
                                    }
                                    catch
                                    {
                                        System.Windows.Controls.Canvas.SetLeft(draggableControl, 300);
                                    }
                                }

                                XmlNode Node24 = itemNode.SelectSingleNode("ZINDEX");
                                if (Node24 != null && Node24.InnerText != null)
                                {
                                    try
                                    {
                                        // An unparsable ZINDEX is ignored and the control keeps
                                        // its default stacking order.
                                        System.Windows.Controls.Panel.SetZIndex(draggableControl, Convert.ToInt32(Node24.InnerText));
                                    }
                                    catch 
                                    {
                                    }
                                }

                                XmlNode Node25 = itemNode.SelectSingleNode("IS_BACKGROUND");
                                if (Node25 != null && Node25.InnerText != null)
                                {
                                    try
                                    {
                                        draggableControl.IsBackground = Convert.ToBoolean(Node25.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.IsBackground = false;
                                    }
                                }

                                XmlNode Node251 = itemNode.SelectSingleNode("SAVEDOPACITY");
                                if (Node251 != null && Node251.InnerText != null)
                                {
                                    try
                                    {
                                        draggableControl.SavedOpacity = Convert.ToInt32(Node251.InnerText);
                                        // Opacity is applied only after a successful parse. If
                                        // parsing fails, neither the value nor ApplySavedOpacity
                                        // is touched.
                                        draggableControl.ApplySavedOpacity();
                                    }
                                    catch
                                    {
                                    }
                                }

                                XmlNode Node31 = itemNode.SelectSingleNode("IS_IMAGE_BORDER_VISIBLE");
                                if (Node31 != null && Node31.InnerText != null)
                                {
                                    try
                                    {
                                        draggableControl.IsImageBorderVisible = Convert.ToBoolean(Node31.InnerText);
                                    }
                                    catch
                                    {
                                        draggableControl.IsImageBorderVisible = false;
                                    }
                                }

                                //Text and Text Font Family, weight, size, could foregrund, background
                                XmlNode Node311 = itemNode.SelectSingleNode("EDITED_TEXT");
                                if (Node311 != null && Node311.InnerText != null)
                                {
                                    draggableControl.textBox1.Text = Node311.InnerText;
                                }

                                XmlNode Node312 = itemNode.SelectSingleNode("FONT_FAMILY");
                                if (Node312 != null && Node312.InnerText != null)
                                {
                                    draggableControl.textBox1.FontFamily = new System.Windows.Media.FontFamily(Node312.InnerText);
                                }

                                // The stretch name is compared in upper case, so "Condensed" and
                                // "CONDENSED" both match. A name not listed here leaves the text
                                // box's stretch unchanged.
                                XmlNode Node313 = itemNode.SelectSingleNode("FONT_STRETCH");
                                if (Node313 != null && Node313.InnerText != null)
                                {
                                    //EXPANDED EXTRACONDENSED MEDIUM NORMAL SEMICONDENSED SEMIEXPANDED ULTRACONDENSED ULTRAEXPANDED CONDENSED
                                    if (Node313.InnerText.ToUpper().Equals("CONDENSED"))
                                    {
                                        draggableControl.textBox1.FontStretch = FontStretches.Condensed;
                                    }
                                    else if (Node313.InnerText.ToUpper().Equals("EXPANDED"))
                                    {
                                        draggableControl.textBox1.FontStretch = FontStretches.Expanded;
                                    }
                                    else if (Node313.InnerText.ToUpper().Equals("EXTRACONDENSED"))
                                    {
                                        draggableControl.textBox1.FontStretch = FontStretches.ExtraCondensed;
                                    }
                                    else if (Node313.InnerText.ToUpper().Equals("EXTRAEXPANDED"))
                                    {
                                        draggableControl.textBox1.FontStretch = FontStretches.ExtraExpanded;
                                    }
                                    else if (Node313.InnerText.ToUpper().Equals("MEDIUM"))
                                    {
                                        draggableControl.textBox1.FontStretch = FontStretches.Medium;
                                    }
                                    else if (Node313.InnerText.ToUpper().Equals("NORMAL"))
                                    {
                                        draggableControl.textBox1.FontStretch = FontStretches.Normal;
                                    }
                                    else if (Node313.InnerText.ToUpper().Equals("SEMICONDENSED"))
                                    {
                                        draggableControl.textBox1.FontStretch = FontStretches.SemiCondensed;
                                    }
                                    else if (Node313.InnerText.ToUpper().Equals("SEMIEXPANDED"))
                                    {
                                        draggableControl.textBox1.FontStretch = FontStretches.SemiExpanded;
                                    }
                                    else if (Node313.InnerText.ToUpper().Equals("ULTRACONDENSED"))
                                    {
                                        draggableControl.textBox1.FontStretch = FontStretches.UltraCondensed;
                                    }
                                    else if (Node313.InnerText.ToUpper().Equals("ULTRAEXPANDED"))
                                    {
                                        draggableControl.textBox1.FontStretch = FontStretches.UltraExpanded;
                                    }
                                }

                                // Weight names are matched case-insensitively against the
                                // predefined FontWeights names. Any other value keeps the text
                                // box's default weight.
                                XmlNode Node314 = itemNode.SelectSingleNode("FONT_WEIGHT");
                                if (Node314 != null && Node314.InnerText != null)
                                {
                                    //BLACK BOLD DEMIBOLD EXTRABLACK EXTRABOLD EXTRALIGHT HEAVY LIGHT MEDIUM NORMAL REGULAR SEMIBOLD THIN
                                    if (Node314.InnerText.ToUpper().Equals("BLACK"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.Black;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("BOLD"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.Bold;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("DEMIBOLD"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.DemiBold;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("EXTRABLACK"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.ExtraBlack;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("EXTRABOLD"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.ExtraBold;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("EXTRALIGHT"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.ExtraLight;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("HEAVY"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.Heavy;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("LIGHT"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.Light;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("MEDIUM"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.Medium;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("NORMAL"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.Normal;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("REGULAR"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.Regular;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("SEMIBOLD"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.SemiBold;
                                    }
                                    else if (Node314.InnerText.ToUpper().Equals("THIN"))
                                    {
                                        draggableControl.textBox1.FontWeight = FontWeights.Thin;
                                    }
                                }

                                // Only Normal, Italic and Oblique are recognised; anything else
                                // leaves the style unchanged.
                                XmlNode Node315 = itemNode.SelectSingleNode("FONT_STYLE");
                                if (Node315 != null && Node315.InnerText != null)
                                {
                                    //NORMAL ITALIC OBLIQUE
                                    if (Node315.InnerText.ToUpper().Equals("NORMAL"))
                                    {
                                        draggableControl.textBox1.FontStyle = FontStyles.Normal;
                                    }
                                    else if (Node315.InnerText.ToUpper().Equals("ITALIC"))
                                    {
                                        draggableControl.textBox1.FontStyle = FontStyles.Italic;
                                    }
                                    else if (Node315.InnerText.ToUpper().Equals("OBLIQUE"))
                                    {
                                        draggableControl.textBox1.FontStyle = FontStyles.Oblique;
                                    }
                                }


                                XmlNode Node316 = itemNode.SelectSingleNode("FONT_SIZE");
                                if (Node316 != null && Node316.InnerText != null)
                                {
                                    try
                                    {
                                        // Parsed as a double in the current culture. A failure
                                        // keeps the text box's existing size.
                                        draggableControl.textBox1.FontSize = Convert.ToDouble(Node316.InnerText);
                                    }
                                    catch
                                    {
                                    }
                                }

                                System.Windows.Media.Color textForegroundClr = default(System.Windows.Media.Color);
                                System.Windows.Media.Color textBackgroundClr = default(System.Windows.Media.Color);

                                // Both colours start as fully transparent white. Channels whose
                                // elements are missing or unparsable keep these values, so a
                                // control saved with no colour elements reloads with invisible
                                // text and background.
                                textForegroundClr.A = (byte)0;
                                textForegroundClr.R = (byte)255;
                                textForegroundClr.G = (byte)255;
                                textForegroundClr.B = (byte)255;

                                textBackgroundClr.A = (byte)0;
                                textBackgroundClr.R = (byte)255;
                                textBackgroundClr.G = (byte)255;
                                textBackgroundClr.B = (byte)255;

                                XmlNode Node3161 = itemNode.SelectSingleNode("FONT_FOREGROUND_A");
                                if (Node3161 != null && Node3161.InnerText != null)
                                {
                                    try
                                    {
                                        // The channel text is parsed as an int and then cast to
                                        // byte. Under C#'s default unchecked arithmetic,
                                        // out-of-range values wrap rather than fail, so "300"
                                        // becomes 44. This differs from the canvas and drawing
                                        // colours, which use Convert.ToByte and fall back to 255.
                                        textForegroundClr.A = (byte)Convert.ToInt32(Node3161.InnerText);
                                    }
                                    catch
                                    {
                                    }
                                }

                                XmlNode Node3162 = itemNode.SelectSingleNode("FONT_FOREGROUND_R");
                                if (Node3162 != null && Node3162.InnerText != null)
                                {
                                    try
                                    {
                                        textForegroundClr.R = (byte)Convert.ToInt32(Node3162.InnerText);
                                    }
                                    catch
                                    {
                                    }
                                }


                                XmlNode Node3163 = itemNode.SelectSingleNode("FONT_FOREGROUND_G");
                                if (Node3163 != null && Node3163.InnerText != null)
                                {
                                    try
                                    {
                                        textForegroundClr.G = (byte)Convert.ToInt32(Node3163.InnerText);
                                    }
                                    catch
                                    {
                                    }
                                }


                                XmlNode Node3164 = itemNode.SelectSingleNode("FONT_FOREGROUND_B");
                                if (Node3164 != null && Node3164.InnerText != null)
                                {
                                    try
                                    {
                                        textForegroundClr.B = (byte)Convert.ToInt32(Node3164.InnerText);
                                    }
                                    catch
                                    {
                                    }
                                }


                                XmlNode Node3165 = itemNode.SelectSingleNode("FONT_BACKGROUND_A");
                                if (Node3165 != null && Node3165.InnerText != null)
                                {
                                    try
                                    {
                                        textBackgroundClr.A = (byte)Convert.ToInt32(Node3165.InnerText);
                                    }
                                    catch
                                    {
                                    }
                                }

                                XmlNode Node3166 = itemNode.SelectSingleNode("FONT_BACKGROUND_R");
                                if (Node3166 != null && Node3166.InnerText != null)
                                {
                                    try
                                    {
                                        textBackgroundClr.R = (byte)Convert.ToInt32(Node3166.InnerText);
                                    }
                                    catch
                                    {
                                    }
                                }


                                XmlNode Node3167 = itemNode.SelectSingleNode("FONT_BACKGROUND_G");
                                if (Node3167 != null && Node3167.InnerText != null)
                                {
                                    try
                                    {
                                        textBackgroundClr.G = (byte)Convert.ToInt32(Node3167.InnerText);
                                    }
                                    catch
                                    {
                                    }
                                }


                                XmlNode Node3168 = itemNode.SelectSingleNode("FONT_BACKGROUND_B");
                                if (Node3168 != null && Node3168.InnerText != null)
                                {
                                    try
                                    {
                                        textBackgroundClr.B = (byte)Convert.ToInt32(Node3168.InnerText);
                                    }
                                    catch
                                    {
                                    }
                                }

                                // Both brushes are always replaced, even when no colour elements
                                // were found, so the text box never keeps the brushes set by its
                                // constructor.
                                draggableControl.textBox1.Foreground = new System.Windows.Media.SolidColorBrush(textForegroundClr);
                                draggableControl.textBox1.Background = new System.Windows.Media.SolidColorBrush(textBackgroundClr);

                                // The control is added in document order, after every one of its
                                // properties has been restored.
                                arrayListContainingAllTheContentsOfTheDocument.Add(draggableControl);
                            }
                        }
                    }

                    //get drawings
                    XmlNodeList nodeListDrawings = doc.SelectNodes("CANVAS/DRAWINGS/DRAWING");
                    // The drawings come after all draggable controls in the result, in their file
                    // order.
                    if (nodeListDrawings.Count > 0)
                    {
                        foreach (XmlNode itemNode in nodeListDrawings)
                        {
                            if (itemNode != null)
                            {
                                String shapeName = string.Empty;
                                XmlNode Node100 = itemNode.SelectSingleNode("SHAPE_NAME");
                                if (Node100 != null && Node100.InnerText != null)
                                {
                                    shapeName = Node100.InnerText;
                                }

                                // The shape name is compared case-sensitively against exactly
                                // ELLIPSE and LINE. A DRAWING with any other name, or with no
                                // SHAPE_NAME, adds nothing to the result.
                                if (shapeName.Equals("ELLIPSE"))
                                {
                                    // The colour starts as opaque white. A channel that is missing
                                    // keeps 255, and one that is unparsable is set back to 255.
                                    System.Windows.Media.Color clr = System.Windows.Media.Color.FromArgb((byte)255, (byte)255, (byte)255, (byte)255);
                                    System.Windows.Shapes.Ellipse ellipse = new System.Windows.Shapes.Ellipse();
                                    // The ellipse is added to the list before its properties are
                                    // set. The list holds the same object, so the values assigned
                                    // below still show through it.
                                    arrayListContainingAllTheContentsOfTheDocument.Add(ellipse);

                                    XmlNode Node22 = itemNode.SelectSingleNode("COLOR_A");
                                    if (Node22 != null && Node22.InnerText != null)
                                    {
                                        try
                                        {
                                            clr.A = Convert.ToByte(Node22.InnerText);
                                        }
                                        catch
                                        {
                                            clr.A = (byte)255;
                                        }
                                    }

                                    XmlNode Node23 = itemNode.SelectSingleNode("COLOR_R");
                                    if (Node23 != null && Node23.InnerText != null)
                                    {
                                        try
                                        {
                                            clr.R = Convert.ToByte(Node23.InnerText);
                                        }
                                        catch
                                        {
                                            clr.R = (byte)255;
                                        }
                                    }

                                    XmlNode Node24 = itemNode.SelectSingleNode("COLOR_G");
                                    if (Node24 != null && Node24.InnerText != null)
                                    {
                                        try
                                        {
                                            clr.G = Convert.ToByte(Node24.InnerText);
                                        }
                                        catch
                                        {
                                            clr.G = (byte)255;
                                        }
                                    }

                                    XmlNode Node25 = itemNode.SelectSingleNode("COLOR_B");
                                    if (Node25 != null && Node25.InnerText != null)
                                    {
                                        try
                                        {
                                            clr.B = Convert.ToByte(Node25.InnerText);
                                        }
                                        catch
                                        {
                                            clr.B = (byte)255;
                                        }
                                    }

                                    System.Windows.Media.SolidColorBrush brush = new System.Windows.Media.SolidColorBrush(clr);

                                    // One brush is used for both fill and stroke, so a reloaded
                                    // ellipse is always drawn solid in its saved stroke colour,
                                    // whatever its fill was.
                                    ellipse.Fill = brush;
                                    ellipse.Stroke = brush;

                                    XmlNode Node26 = itemNode.SelectSingleNode("WIDTH");
                                    if (Node26 != null && Node26.InnerText != null)
                                    {
                                        try
                                        {
                                            // Convert.ToInt32(string) needs integer text. A saved
                                            // width such as 20.5 fails here and becomes 20, while
                                            // 24 reloads as 24.
                                            ellipse.Width = (double)Convert.ToInt32(Node26.InnerText);
                                        }
                                        catch
                                        {
                                            ellipse.Width = 20;
                                        }
                                    }

                                    XmlNode Node27 = itemNode.SelectSingleNode("HEIGHT");
                                    if (Node27 != null && Node27.InnerText != null)
                                    {
                                        try
                                        {
                                            ellipse.Height = (double)Convert.ToInt32(Node27.InnerText);
                                        }
                                        catch
                                        {
                                            ellipse.Height = 20;
                                        }
                                    }

                                    // Position defaults to 0,0. Unlike the size, it is always
                                    // applied through SetLeft and SetTop, even when both elements
                                    // are missing.
                                    int tp = 0;
                                    int lt = 0;

                                    XmlNode NodelT = itemNode.SelectSingleNode("POS.LEFT");
                                    if (NodelT != null && NodelT.InnerText != null)
                                    {
                                        try
                                        {
                                            lt = Convert.ToInt32(NodelT.InnerText);
                                        }
                                        catch
                                        {
                                            lt = 0;
                                        }
                                    }

                                    XmlNode NodeTP = itemNode.SelectSingleNode("POS.TOP");
                                    if (NodeTP != null && NodeTP.InnerText != null)
                                    {
                                        try
                                        {
                                            tp = Convert.ToInt32(NodeTP.InnerText);
                                        }
                                        catch
                                        {
                                            tp = 0;
                                        }
                                    }

                                    Canvas.SetLeft(ellipse, (double)lt);
                                    Canvas.SetTop(ellipse, (double)tp);

                                }
                                else if (shapeName.Equals("LINE"))
                                {
                                    System.Windows.Media.Color clr = System.Windows.Media.Color.FromArgb((byte)255, (byte)255, (byte)255, (byte)255);
                                    System.Windows.Shapes.Line line = new System.Windows.Shapes.Line();
                                    // Like the ellipse, the line is listed first and configured
                                    // afterwards through the same reference.
                                    arrayListContainingAllTheContentsOfTheDocument.Add(line);

                                    XmlNode Node22 = itemNode.SelectSingleNode("COLOR_A");
                                    if (Node22 != null && Node22.InnerText != null)
                                    {
                                        try
                                        {
                                            clr.A = Convert.ToByte(Node22.InnerText);
                                        }
                                        catch
                                        {
                                            clr.A = (byte)255;
                                        }
                                    }

                                    XmlNode Node23 = itemNode.SelectSingleNode("COLOR_R");
                                    if (Node23 != null && Node23.InnerText != null)
                                    {
                                        try
                                        {
                                            clr.R = Convert.ToByte(Node23.InnerText);
                                        }
                                        catch
                                        {
                                            clr.R = (byte)255;
                                        }
                                    }

                                    XmlNode Node24 = itemNode.SelectSingleNode("COLOR_G");
                                    if (Node24 != null && Node24.InnerText != null)
                                    {
                                        try
                                        {
                                            clr.G = Convert.ToByte(Node24.InnerText);
                                        }
                                        catch
                                        {
                                            clr.G = (byte)255;
                                        }
                                    }

                                    XmlNode Node25 = itemNode.SelectSingleNode("COLOR_B");
                                    if (Node25 != null && Node25.InnerText != null)
                                    {
                                        try
                                        {
                                            clr.B = Convert.ToByte(Node25.InnerText);
                                        }
                                        catch
                                        {
                                            clr.B = (byte)255;
                                        }
                                    }

                                    System.Windows.Media.SolidColorBrush brush = new System.Windows.Media.SolidColorBrush(clr);

                                    // Lines get only a stroke brush; no fill is set.
                                    line.Stroke = brush;

                                    XmlNode Node26 = itemNode.SelectSingleNode("STROKE_THICKNESS");
                                    if (Node26 != null && Node26.InnerText != null)
                                    {
                                        try
                                        {
                                           line.StrokeThickness = (double)Convert.ToInt32(Node26.InnerText);
                                        }
                                        catch
                                        {
                                           // An unparsable thickness becomes 1. A missing one
                                           // leaves the Line default thickness.
                                           line.StrokeThickness = 1;
                                        }
                                    }

                                    XmlNode Node22X1 = itemNode.SelectSingleNode("X1");
                                    if (Node22X1 != null && Node22X1.InnerText != null)
                                    {
                                        try
                                        {
                                            // Endpoints that are missing keep the Line defaults,
                                            // and unparsable ones are set to 0.
                                            line.X1 = (double)Convert.ToInt32(Node22X1.InnerText);
                                        }
                                        catch
                                        {
                                            line.X1 = 0;
                                        }
                                    }

                                    XmlNode Node23Y1 = itemNode.SelectSingleNode("Y1");
                                    if (Node23Y1 != null && Node23Y1.InnerText != null)
                                    {
                                        try
                                        {
                                            line.Y1 = (double)Convert.ToInt32(Node23Y1.InnerText);
                                        }
                                        catch
                                        {
                                            line.Y1 = 0;
                                        }
                                    }

                                    XmlNode Node24X2 = itemNode.SelectSingleNode("X2");
                                    if (Node24X2 != null && Node24X2.InnerText != null)
                                    {
                                        try
                                        {
                                            line.X2 = (double)Convert.ToInt32(Node24X2.InnerText);
                                        }
                                        catch
                                        {
                                            line.X2 = 0;
                                        }
                                    }

                                    XmlNode Node25Y2 = itemNode.SelectSingleNode("Y2");
                                    if (Node25Y2 != null && Node25Y2.InnerText != null)
                                    {
                                        try
                                        {
                                            line.Y2 = (double)Convert.ToInt32(Node25Y2.InnerText);
                                        }
                                        catch
                                        {
                                            line.Y2 = 0;
                                        }
                                    }
                                }
                            }
                        }
                
                    }
                }
            }
            catch(Exception exc)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_CANVAS_FROM_XML_DOCUMENT, AppDefs.ERROR_GUI_COULD_NOT_GET_CANVAS_FROM_XML_DOCUMENT_DETAILS, exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_GET_CANVAS_FROM_XML_DOCUMENT_TEXT);
                // Any failure during load or parsing discards everything gathered so far,
                // including controls already built, and returns null with error set.
                return null;
            }
            // When the document has no child nodes, this list is still returned empty, without
            // even the Size entry.
            return arrayListContainingAllTheContentsOfTheDocument;
        }

        /// <summary>
        /// Builds a USER_PATH document holding the path's name, delay, save time and recorded
        /// steps. It uses the same PATH_ELEMENT layout as the per-control paths in the canvas
        /// document. The result is returned in memory, or null with error set on any exception.
        /// </summary>
        public XmlDocument CreateXMLDocumentForUserPath(AppAutomaticMovementUserPath userPath)
        {
            System.Xml.XmlNode node = null;
            System.Xml.XmlNode node2 = null;
            System.Xml.XmlElement element = null;
            System.Xml.XmlElement element2 = null;
            System.Xml.XmlElement element3 = null;
            XmlDocument doc = new XmlDocument();

            try
            {
                //XML declaration
                node = doc.CreateNode(XmlNodeType.XmlDeclaration, null, null);
                doc.AppendChild(node);

                //XML root element
                element = doc.CreateElement(String.Empty, "USER_PATH", String.Empty);

                    node2 = doc.CreateElement(String.Empty, "NAME", String.Empty);
                    node2.InnerText = userPath.PathName;
                    element.AppendChild(node2);

                    node2 = doc.CreateElement(String.Empty, "DELAY", String.Empty);
                    // The delay is written as an integer; GetUserPathFromXMLFile falls back to 10
                    // if it cannot parse it.
                    node2.InnerText = userPath.Delay.ToString();
                    element.AppendChild(node2);

                    node2 = doc.CreateElement(String.Empty, "SAVED_AT", String.Empty);
                    // Local time in the current culture's format. The reader stores this text as
                    // it is, without parsing it into a date.
                    node2.InnerText = DateTime.Now.ToString();
                    element.AppendChild(node2);

                    element2 = doc.CreateElement(String.Empty, "PATHS", String.Empty);
                    element.AppendChild(element2);

                    if (userPath.RecordedPoints.Count > 0)
                    {
                        // As in the canvas writer, the size and angle lists are read with the
                        // point loop's shared index j. Each must be at least as long as
                        // RecordedPoints, or the save throws and returns null.
                        int j = -1;//only actually necessary for "sizes" and "angles" array accesses
                        foreach (Point pt in userPath.RecordedPoints)
                        {
                            j += 1;
                            element3 = doc.CreateElement(String.Empty, "PATH_ELEMENT", String.Empty);

                            node2 = doc.CreateElement(String.Empty, "POINT.X", String.Empty);
                            // Point coordinates and sizes are truncated, so X 10.9 is written as
                            // 10.
                            node2.InnerText = ((int)pt.X).ToString();
                            element3.AppendChild(node2);

                            node2 = doc.CreateElement(String.Empty, "POINT.Y", String.Empty);
                            node2.InnerText = ((int)pt.Y).ToString();
                            element3.AppendChild(node2);

                            node2 = doc.CreateElement(String.Empty, "SIZE.WIDTH", String.Empty);
                            node2.InnerText = ((int)userPath.RecordedSizePoints[j].Width).ToString();
                            element3.AppendChild(node2);

                            node2 = doc.CreateElement(String.Empty, "SIZE.HEIGHT", String.Empty);
                            node2.InnerText = ((int)userPath.RecordedSizePoints[j].Height).ToString();
                            element3.AppendChild(node2);

                            node2 = doc.CreateElement(String.Empty, "RECORDED.ANGLE", String.Empty);
                            node2.InnerText = ((int)userPath.RecordedAnglePoints[j]).ToString();
                            element3.AppendChild(node2);

                            element2.AppendChild(element3);
                        }
                    }

                // The root is attached only after all steps have been written, so a failure never
                // yields a partial document.
                doc.AppendChild(element);
            }
            catch(Exception exc)
            {
                // The stack trace and message go into error, and the caller receives null.
                this.error = new AppError(AppDefs.ERROR_COULD_NOT_CREATE_XML_DOCUMENT_FOR_THE_SPECIFIED_USER_PATH, AppDefs.ERROR_COULD_NOT_CREATE_XML_DOCUMENT_FOR_THE_SPECIFIED_USER_PATH_DETAILS, exc.StackTrace + " " + exc.Message, AppDefs.ERROR_COULD_NOT_CREATE_XML_DOCUMENT_FOR_THE_SPECIFIED_USER_PATH_TEXT);
                return null;
            }

            return doc;
        }

        /// <summary>
        /// Loads a USER_PATH file into a new AppAutomaticMovementUserPath. Fields whose elements
        /// are missing keep the defaults of that object, and any exception yields null.
        /// </summary>
        public AppAutomaticMovementUserPath GetUserPathFromXMLFile(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            // No resolver is set, so no external DTD or entity is fetched during Load.
            doc.XmlResolver = null;
            AppAutomaticMovementUserPath userPath = new AppAutomaticMovementUserPath();
            // The source file name is recorded before loading. On failure the object is discarded
            // anyway, because the catch returns null.
            userPath.XmlFilePath = fileName;

            try
            {
                doc.Load(fileName);
                if (doc.HasChildNodes)
                {
                    XmlNode Node1 = doc.SelectSingleNode("USER_PATH/SAVED_AT");
                    if (Node1 != null && Node1.InnerText != null)
                    {
                        // SavedAt receives the raw text exactly as written, not a parsed date.
                        userPath.SavedAt = Node1.InnerText;
                    }

                    XmlNode Node2 = doc.SelectSingleNode("USER_PATH/NAME");
                    if (Node2 != null && Node2.InnerText != null)
                    {
                        userPath.PathName = Node2.InnerText;
                    }

                    XmlNode Node0 = doc.SelectSingleNode("USER_PATH/DELAY");
                    if (Node0 != null && Node0.InnerText != null)
                    {
                        String s = Node0.InnerText;
                        try
                        {
                            // Convert.ToInt32 accepts only integer text, so "25" gives 25 while
                            // "2.5" or "abc" falls back to 10.
                            userPath.Delay = Convert.ToInt32(s);
                        }
                        catch
                        {
                            userPath.Delay = 10;
                        }
                    }

                    // path
                    XmlNodeList pathElementNodeList = doc.SelectNodes("USER_PATH/PATHS/PATH_ELEMENT");
                    // Each PATH_ELEMENT adds one entry to each of the three recorded lists. This
                    // keeps them the same length, as CreateXMLDocumentForUserPath requires when it
                    // indexes them together.
                    if (pathElementNodeList.Count > 0)
                    {
                        foreach (XmlNode pathElementNode in pathElementNodeList)
                        {
                            if (pathElementNode != null)
                            {
                                // j and k hold X and Y, each 0 when missing or unparsable.
                                int j = 0;

                                XmlNode xNode36 = pathElementNode.SelectSingleNode("POINT.X");
                                if (xNode36 != null && xNode36.InnerText != null)
                                {
                                    try
                                    {
                                        j = Convert.ToInt32(xNode36.InnerText);
                                    }
                                    catch
                                    {
                                        j = 0;
                                    }
                                }

                                int k = 0;

                                XmlNode xNode37 = pathElementNode.SelectSingleNode("POINT.Y");
                                if (xNode37 != null && xNode37.InnerText != null)
                                {
                                    try
                                    {
                                        k = Convert.ToInt32(xNode37.InnerText);
                                    }
                                    catch
                                    {
                                        k = 0;
                                    }
                                }

                                //add point
                                userPath.RecordedPoints.Add(new Point(j, k));

                                // Size channels are 0 when their element is missing and 30 when it
                                // is present but unparsable.
                                int wd = 0;

                                XmlNode xNode38 = pathElementNode.SelectSingleNode("SIZE.WIDTH");
                                if (xNode38 != null && xNode38.InnerText != null)
                                {
                                    try
                                    {
                                        wd = Convert.ToInt32(xNode38.InnerText);
                                    }
                                    catch
                                    {
                                        wd = 30;
                                    }
                                }

                                int ht = 0;

                                XmlNode xNode39 = pathElementNode.SelectSingleNode("SIZE.HEIGHT");
                                if (xNode39 != null && xNode39.InnerText != null)
                                {
                                    try
                                    {
                                        ht = Convert.ToInt32(xNode39.InnerText);
                                    }
                                    catch
                                    {
                                        ht = 30;
                                    }
                                }

                                userPath.RecordedSizePoints.Add(new Size(wd, ht));

                                int an = 0;

                                XmlNode xNode40 = pathElementNode.SelectSingleNode("RECORDED.ANGLE");
                                if (xNode40 != null && xNode40.InnerText != null)
                                {
                                    try
                                    {
                                        an = Convert.ToInt32(xNode40.InnerText);
                                    }
                                    catch
                                    {
                                        an = 0;
                                    }
                                }

                                // The angle is appended even when it defaulted to 0, so all three
                                // lists stay aligned.
                                userPath.RecordedAnglePoints.Add(an);
                            }
                        }
                    }
                    //------------------------------------
                }
            }
            catch(Exception exc)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_USER_PATH_FROM_XML_DOCUMENT, AppDefs.ERROR_GUI_COULD_NOT_GET_USER_PATH_FROM_XML_DOCUMENT_DETAILS, exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_GET_USER_PATH_FROM_XML_DOCUMENT_TEXT);
                // Any load or parse exception stores its details in error and returns null instead
                // of a partly filled path.
                return null;
            }

            // A file whose document has no child nodes still returns the object, with only
            // XmlFilePath set.
            return userPath;
        }
    }
}
