/*
 * Fills a ListView passed in by the caller with applications read from a launchpad XML response.
 * It draws them as rounded tiles in the large-icon view and launches the selected one on
 * double-click. The constructor hooks handlers onto the given list and view combo box, and
 * changing the combo index rebuilds the list through DisplayTSEApplications. That method asks
 * LaunchpadHelper for the launchpad id and the app XML, loads one icon per shown app into fresh
 * image lists, and stores each app's name and type in the item's Name. The double-click handler
 * splits that Name apart again for LaunchApplication, and the owner-draw handler relies on image
 * and item indexes matching.
 */
using System;

namespace LandeRen
{
    using System.Windows.Forms;
    using System.Drawing;
    using LandeRen.Constants;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;


    public class ApplicationsPage
    {
        
        string _strDefaultPath = System.AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Root of the per-user roaming application data folder; DisplayTSEApplications builds the
        /// icon folder path under it.
        /// </summary>
        string _strAppDataFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
        ListView _lstApplicationList;
        ComboBox _comboBoxListViewType;
        Button _btnApplicationRefresh;
        /// <summary>
        /// Property id that GetThumbnail looks for in an image's property list; the bytes stored
        /// under it are decoded as a separate image.
        /// </summary>
        private const int THUMBNAIL_DATA = 0x501B;
        

        /// <summary>
        /// OwnerDraw is switched on here, so DrawItem already runs before the first
        /// DisplayTSEApplications call sets the view.
        /// </summary>
        public ApplicationsPage(ListView lstViewApplicationList, Button btnApplicationRefresh, ComboBox comboBoxListViewType)
        {
            _lstApplicationList = lstViewApplicationList;
            _btnApplicationRefresh = btnApplicationRefresh;
            _comboBoxListViewType = comboBoxListViewType;
            _lstApplicationList.DoubleClick += new System.EventHandler(this.lstViewApplicationList_DoubleClick);
            _lstApplicationList.OwnerDraw = true;
            _lstApplicationList.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lstViewApplicationList_DrawItem);
            _lstApplicationList.ItemMouseHover += new ListViewItemMouseHoverEventHandler(this.lstViewApplicationList_ItemMouseHover);
            _comboBoxListViewType.SelectedIndexChanged += new System.EventHandler(this.comboBoxListType_SelectedIndexChanged);          
        }

        /// <summary>
        /// Reads the icon at e.ItemIndex from LargeImageList and assumes it belongs to the item at
        /// that same index. DisplayTSEApplications keeps this true by adding exactly one image per
        /// added item.
        /// </summary>
        void lstViewApplicationList_DrawItem(object sender, System.Windows.Forms.DrawListViewItemEventArgs e)
        {            
            // Custom drawing only for the large icon view; other views fall back to default
            // drawing.
            if ((DisplayType)_comboBoxListViewType.SelectedIndex == DisplayType.LargeIcon)
            {
                e.DrawBackground();
                Graphics g = e.Graphics;
                Color backColor = Color.FromArgb(236, 236, 236);
                Color borderColor = Color.FromArgb(78, 158, 223);
                Rectangle itemBounds = e.Bounds;
                // Shrinks the tile by 2 px each way so the right and bottom border lines, drawn at
                // X+Width and Y+Height, stay inside the item's bounds.
                itemBounds.Height -= 2;
                itemBounds.Width -= 2;
                DrawRoundedRectangle(g, itemBounds, 8, backColor, borderColor);
                // The 48x48 icon sits 30 px in and 10 px down, so it ends at Y+58 and the text at
                // Y+60 starts 2 px below it.
                Rectangle iconBounds = new Rectangle(itemBounds.X + 30, itemBounds.Y + 10, 48, 48);
                g.DrawImage(_lstApplicationList.LargeImageList.Images[e.ItemIndex], iconBounds);
                string strItemText = _lstApplicationList.Items[e.ItemIndex].Text;
                Font f = new Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular);
                // Centres the text horizontally: for a 108 px wide tile and text measuring 60 px,
                // X is itemBounds.X + 24.
                PointF point = new PointF(itemBounds.X + ((itemBounds.Width - g.MeasureString(strItemText, f).Width) / 2), itemBounds.Y + 60);
                g.DrawString(strItemText, f, System.Drawing.Brushes.Black, point);
                f.Dispose();
                e.DrawFocusRectangle();
            }
            else
            {
                // Small-icon and list views are rendered by the ListView itself; Details never
                // reaches here because it turns OwnerDraw off.
                e.DrawDefault = true;
                e.DrawBackground();
            }         
        }

        /// <summary>
        /// Only the first selected item is launched. A Name without '#' makes index 1 throw, which
        /// lands in the catch and shows as a message box like any launch error.
        /// </summary>
        private void lstViewApplicationList_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                ListView.SelectedListViewItemCollection clickedItem = _lstApplicationList.SelectedItems;

                // Get the selected app
                if (clickedItem.Count > 0)
                {
                    string strSelectedAppAttributes = clickedItem[0].Name;

                    // Get the app name and the app type
                    string[] strApplicationInfo = strSelectedAppAttributes.Split(new char[] { '#' });
                    if (strApplicationInfo != null)
                    {
                        this.LaunchApplication(strApplicationInfo[0],strApplicationInfo[1]);
                    }                   
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void lstViewApplicationList_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
        }

        /// <summary>
        /// Appends the password to the user parameter string, passes the result to InitLaunchpad,
        /// and then rebuilds the list in the current view.
        /// </summary>
        private void btnApplicationRefresh_Click(object sender, System.EventArgs e)
        {
            string strParam = Program.objLandeRenForm.GetUserParam();
            strParam = strParam + ";Password=" + Program.objLandeRenForm.GetPassword();
            LaunchpadHelper.InitLaunchpad(strParam);
            DisplayTSEApplications(_comboBoxListViewType.SelectedIndex);
        }

        private void comboBoxListType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DisplayTSEApplications(_comboBoxListViewType.SelectedIndex);
        }

        /// <summary>
        /// An empty GetLPIDForUser answer yields -1. Any other answer goes through Convert.ToInt32,
        /// which throws on non-numeric text.
        /// </summary>
        public int GetLastVisitedLaunchpadID()
        {
            int objLaunchpadId =-1;
            string objLaunchpadDetailsResponse = LaunchpadHelper.ExecuteLaunchpadCommand("GetLPIDForUser", Program.objLandeRenForm.GetUserParam());
            if (objLaunchpadDetailsResponse != string.Empty)
                objLaunchpadId = Convert.ToInt32(objLaunchpadDetailsResponse);

            return objLaunchpadId;
        }

        // Displays app in listview
        public void DisplayTSEApplications(int nListDisplayType)
        {  
            // Clear removes columns as well as items, so the two Details columns are added afresh
            // on each rebuild instead of accumulating.
            _lstApplicationList.Clear();
            _lstApplicationList.OwnerDraw = true;
            // Tooltips are turned on only for large icons, the only view that shortens names.
            _lstApplicationList.ShowItemToolTips = false;

            bool bLargeIconForm = false;           

            switch ((DisplayType)nListDisplayType)
            {
                case DisplayType.LargeIcon:
                    _lstApplicationList.View = View.LargeIcon;
                    bLargeIconForm = true;
                    _lstApplicationList.ShowItemToolTips = true;
                    break;
                case DisplayType.SmallIcon:
                    _lstApplicationList.View = View.SmallIcon;
                    break;
                case DisplayType.List:
                    _lstApplicationList.View = View.List;
                    break;
                case DisplayType.Details:
                    // Details is drawn by the ListView itself so the description subitem appears
                    // in its own column.
                    _lstApplicationList.OwnerDraw = false;
                    _lstApplicationList.View = View.Details;
                    _lstApplicationList.Columns.Add(Properties.Resources.IDS_lstApplicationList_Column_Name);
                    _lstApplicationList.Columns.Add(Properties.Resources.IDS_lstApplicationList_Column_Description);
                    _lstApplicationList.Columns[0].Width = 200;
                    _lstApplicationList.Columns[1].Width = 400;
                    break;
            }
            // An id of zero or less leaves the cleared list empty and the previous image lists in
            // place.
            int LaunchpadId = GetLastVisitedLaunchpadID();
            if(LaunchpadId > 0)
            {
                string strDisplayName = string.Empty;
                string strApplicationName = string.Empty;
                string strApplicationType = string.Empty;
                string strApplicationDescription = string.Empty;              
                string strLogoPath = string.Empty;
                // Icons are kept in a folder per launchpad id, so switching launchpads never mixes
                // icon sets.
                string rootFolderPath = _strAppDataFolderPath + "\\PCM Icons\\" + LaunchpadId + "\\";

                ImageList tilelargeImageList = new ImageList();
                ImageList tileSmallImageList = new ImageList();
                tilelargeImageList.ImageSize = new Size(72, 72);
                tileSmallImageList.ImageSize = new Size(24, 24);
                // OS versions below 6.1 get 24-bit image lists and later ones get 32-bit, which
                // keeps the icons' alpha channel.
                if (Environment.OSVersion.Version.Major < 6 ||
                    (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 0))
                {
                    tilelargeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
                    tileSmallImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
                }
                else
                {
                    tilelargeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
                    tileSmallImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
                }
                _lstApplicationList.LargeImageList = tilelargeImageList;
                _lstApplicationList.SmallImageList = tileSmallImageList;
                // i counts only items actually added, so it equals both the new item's index and
                // the index of the image just added.
                int i = 0;           
                XmlNodeList xmlNodeList = this.GetApplicationList();             
                // With no app XML the new image lists are attached but the list stays empty.
                if (xmlNodeList == null)
                    return;

                Font fontTrimmed = new Font("Segoe UI", 8.25f, FontStyle.Regular);
                foreach (XmlNode appInfo in xmlNodeList)
                {
                    // An App element is skipped if it has a HideInUI child at all, whatever that
                    // child contains.
                    if (appInfo["HideInUI"] == null)
                    {
                        strDisplayName = appInfo["DisplayName"].InnerText;
                        strApplicationName = appInfo["ApplicationName"].InnerText;                       
                        strApplicationDescription = appInfo["Description"].InnerText;
                        strApplicationType = appInfo["AppType"].InnerText;                        
                        ListViewItem item = new ListViewItem();
                        // For launchpad 7 and an app named Editor, the file looked for is the icon
                        // folder's 7\Editor.32.c.ico.
                        strLogoPath = rootFolderPath + strApplicationName + ".32.c.ico";
                        // A missing icon falls back to the built-in logo; if the file fails to
                        // load as an image, it is read again as an Icon, and failing that it is
                        // the built-in logo too.
                        try
                        {
                            Image largeImage = null;
                            // The icon is copied, so the file is released as soon as it is read.
                            if (System.IO.File.Exists(strLogoPath))
                            {
                                using (Image fileImage = Image.FromFile(strLogoPath))
                                    largeImage = new Bitmap(fileImage);
                            }
                            else
                                largeImage = Properties.Resources.logo;

                            // The same image goes into both lists, and each ImageList scales it to
                            // its own 72x72 or 24x24 size.
                            tilelargeImageList.Images.Add(largeImage);
                            tileSmallImageList.Images.Add(largeImage);
                        }
                        catch (Exception)
                        {
                            Image iconImage = Properties.Resources.logo;
                            try
                            {
                                Icon icon = new Icon(strLogoPath);
                                iconImage = icon.ToBitmap();
                            }
                            catch (Exception)
                            {
                            }
                            // Both the normal and the fallback branch add exactly one image to
                            // each list, which keeps image indexes in step with item indexes.
                            tilelargeImageList.Images.Add(iconImage);
                            tileSmallImageList.Images.Add(iconImage);
                        }
                        item.ImageIndex = i;
                        item.ToolTipText = strDisplayName;
                        if (bLargeIconForm)
                        {
                            // A name wider than 112 px keeps its first 9 characters plus "...". A
                            // narrower name longer than 15 characters keeps its first 15, so a
                            // 20-character name measuring 100 px becomes 15 characters plus "...".
                            // The full name stays in the tooltip.
                            if (TextRenderer.MeasureText(strDisplayName, fontTrimmed).Width > 112)
                            {
                                item.Text = strDisplayName.Substring(0, 9) + "...";                                                                    
                            }                          
                            else if (bLargeIconForm && strDisplayName.Length > 15)
                            {
                                item.Text = strDisplayName.Substring(0, 15) + "...";
                            }
                            else
                            {
                                item.Text = strDisplayName;
                            }                            
                        }
                        else
                        {
                            item.Text = strDisplayName;
                        }
                        // Encodes name and type as "name#type"; the double-click handler splits on
                        // '#' to recover them.
                        item.Name = strApplicationName+"#"+strApplicationType;                      
                        // Only the Details view shows the description column.
                        if ((DisplayType)nListDisplayType == DisplayType.Details)
                        {
                            item.SubItems.Add(strApplicationDescription);
                        }

                        _lstApplicationList.Items.Add(item);
                        i++;
                    }
                }                       
                _lstApplicationList.Refresh();              
            }          
        }

        // Gets the App XML
        private XmlNodeList GetApplicationList()
        {
            // Returns null for an empty response. Otherwise it returns the App children of the
            // AppList node found at the fixed path in the parsed response.
            XmlNodeList xnlNodesForAppsInLaunchpad = null;
            string userParam=Program.objLandeRenForm.GetUserParam();
            string objLaunchpadDetailsResponse = LaunchpadHelper.ExecuteLaunchpadCommand("GetLaunchpadXML", userParam);
            if (objLaunchpadDetailsResponse != string.Empty)
            {                // Creates an XMLdocument containing the response
                XmlDocument xdcXMLDocument = new XmlDocument();
                // The response is parsed in memory through a StringReader, without touching the
                // file system.
                StringReader srdXMLFile = new StringReader(objLaunchpadDetailsResponse);
                xdcXMLDocument.Load(srdXMLFile);

                // Gets the AppList node
                XmlNode xnlAppProviderNode = xdcXMLDocument.SelectSingleNode("nm-components/Components/AppProvider/Messages/GetAppListResponse/AppList");
                xnlNodesForAppsInLaunchpad = xnlAppProviderNode.SelectNodes("App");                           
            }
            return xnlNodesForAppsInLaunchpad;
        }

        private void LaunchApplication(string strApplicationName,string strApplicationType)
        {
            string userParam = Program.objLandeRenForm.GetUserParam();

            // The app type goes with the launch parameters.
            string strparam = userParam + ";ApplicationName=" + strApplicationName + ";ConnectionSettingID=-1;AsyncInvoke=1;SessionType=1;AppType=" + strApplicationType;
            // The command's return value is not examined here.
            LaunchpadHelper.ExecuteLaunchpadCommand("ExternalLaunch", strparam);
        }

        #region UIHelpers

        /// <summary>
        /// Builds a closed outline with every corner rounded, fills it, then strokes the border on
        /// top so the fill does not cover it.
        /// </summary>
        private void DrawRoundedRectangle(Graphics graphics, System.Drawing.Rectangle rect, int nCornerRadius, Color cFillColor, Color cBorderColor)
        {
            /* Create round rectangular path */

            GraphicsPath rectanglePath = new GraphicsPath();

            // The path runs clockwise from the top-left arc starting at 180 degrees. Each corner
            // is a quarter arc inside a 2r box (radius 8 gives 16x16 boxes), joined by the
            // straight edges between them.
            rectanglePath.AddArc(rect.X, rect.Y, nCornerRadius * 2, nCornerRadius * 2, 180, 90);
            rectanglePath.AddLine(rect.X + nCornerRadius, rect.Y, rect.X + rect.Width - nCornerRadius, rect.Y);
            rectanglePath.AddArc(rect.X + rect.Width - nCornerRadius * 2, rect.Y, nCornerRadius * 2, nCornerRadius * 2, 270, 90);
            rectanglePath.AddLine(rect.X + rect.Width, rect.Y + nCornerRadius, rect.X + rect.Width, rect.Y + rect.Height - nCornerRadius);
            rectanglePath.AddArc(rect.X + rect.Width - nCornerRadius * 2, rect.Y + rect.Height - nCornerRadius * 2, nCornerRadius * 2, nCornerRadius * 2, 0, 90);
            rectanglePath.AddLine(rect.X + rect.Width - nCornerRadius, rect.Y + rect.Height, rect.X + nCornerRadius, rect.Y + rect.Height);
            rectanglePath.AddArc(rect.X, rect.Y + rect.Height - nCornerRadius * 2, nCornerRadius * 2, nCornerRadius * 2, 90, 90);
            rectanglePath.AddLine(rect.X, rect.Y + rect.Height - nCornerRadius, rect.X, rect.Y + nCornerRadius);
            rectanglePath.CloseAllFigures();

            /* Fill the rectangle */

            using (SolidBrush fillBrush = new SolidBrush(cFillColor))
                graphics.FillPath(fillBrush, rectanglePath);

            /* Draw border around the rectangle */

            Pen borderPen = new Pen(cBorderColor);
            borderPen.StartCap = borderPen.EndCap = LineCap.Round;

            graphics.DrawPath(borderPen, rectanglePath);
            borderPen.Dispose();
            rectanglePath.Dispose();
        }
        /// <summary>
        /// Traces the same outline, but rounds only the corners whose flag is set in rectCorners;
        /// TopLeft | BottomRight, for example, rounds two opposite corners.
        /// </summary>
        private void DrawRoundedRectangle(Graphics graphics, Rectangle rect, int nCornerRadius, Constants.RectangleCorners rectCorners, Color cFillColor, Color cBorderColor)
        {
            /* Create round rectangular path */

            GraphicsPath rectanglePath = new GraphicsPath();
            rectanglePath.StartFigure();

            if ((Constants.RectangleCorners.TopLeft & rectCorners) == Constants.RectangleCorners.TopLeft)
                rectanglePath.AddArc(rect.X, rect.Y, nCornerRadius * 2, nCornerRadius * 2, 180, 90);
            else
            {
                // An unflagged corner is drawn as two segments meeting at the square corner, so
                // the path still reaches the points the arc would have joined.
                rectanglePath.AddLine(rect.X, rect.Y + nCornerRadius, rect.X, rect.Y);
                rectanglePath.AddLine(rect.X, rect.Y, rect.X + nCornerRadius, rect.Y);
            }

            rectanglePath.AddLine(rect.X + nCornerRadius, rect.Y, rect.X + rect.Width - nCornerRadius, rect.Y);

            if ((Constants.RectangleCorners.TopRight & rectCorners) == Constants.RectangleCorners.TopRight)
                rectanglePath.AddArc(rect.X + rect.Width - nCornerRadius * 2, rect.Y, nCornerRadius * 2, nCornerRadius * 2, 270, 90);
            else
            {
                rectanglePath.AddLine(rect.X + rect.Width - nCornerRadius, rect.Y, rect.X + rect.Width, rect.Y);
                rectanglePath.AddLine(rect.X + rect.Width, rect.Y, rect.X + rect.Width, rect.Y + nCornerRadius);
            }

            rectanglePath.AddLine(rect.X + rect.Width, rect.Y + nCornerRadius, rect.X + rect.Width, rect.Y + rect.Height - nCornerRadius);

            if ((Constants.RectangleCorners.BottomRight & rectCorners) == Constants.RectangleCorners.BottomRight)
                rectanglePath.AddArc(rect.X + rect.Width - nCornerRadius * 2, rect.Y + rect.Height - nCornerRadius * 2, nCornerRadius * 2, nCornerRadius * 2, 0, 90);
            else
            {
                rectanglePath.AddLine(rect.X + rect.Width, rect.Y + rect.Height - nCornerRadius, rect.X + rect.Width, rect.Y + rect.Height);
                rectanglePath.AddLine(rect.X + rect.Width, rect.Y + rect.Height, rect.X + rect.Width - nCornerRadius, rect.Y + rect.Height);
            }

            rectanglePath.AddLine(rect.X + rect.Width - nCornerRadius, rect.Y + rect.Height, rect.X + nCornerRadius, rect.Y + rect.Height);

            if ((Constants.RectangleCorners.BottomLeft & rectCorners) == Constants.RectangleCorners.BottomLeft)
                rectanglePath.AddArc(rect.X, rect.Y + rect.Height - nCornerRadius * 2, nCornerRadius * 2, nCornerRadius * 2, 90, 90);
            else
            {
                rectanglePath.AddLine(rect.X + nCornerRadius, rect.Y + rect.Height, rect.X, rect.Y + rect.Height);
                rectanglePath.AddLine(rect.X, rect.Y + rect.Height, rect.X, rect.Y + rect.Height - nCornerRadius);
            }

            rectanglePath.AddLine(rect.X, rect.Y + rect.Height - nCornerRadius, rect.X, rect.Y + nCornerRadius);
            // CloseFigure joins the last left-edge segment back to the start of the first corner.
            rectanglePath.CloseFigure();

            /* Fill the rectangle */

            graphics.FillPath(new SolidBrush(cFillColor), rectanglePath);

            /* Draw border around the rectangle */

            Pen borderPen = new Pen(new SolidBrush(cBorderColor));
            borderPen.StartCap = borderPen.EndCap = LineCap.Round;

            graphics.DrawPath(borderPen, rectanglePath);
        }

        // Resizes the app icon
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            // Stretches to exactly width by height without keeping the aspect ratio, and the
            // caller owns the returned bitmap.
            Bitmap resizedbitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(resizedbitmap))
            {
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.DrawImage(image, 0, 0, resizedbitmap.Width, resizedbitmap.Height);
            }
            return resizedbitmap;
        }
        // Loads Thumbnail
        public Image GetThumbnail(string path)
        {
            // The stream is closed on every path, also when the file is not a valid image.
            using (FileStream objFileStream = File.OpenRead(path))
            {
                // Loads the image without embedded colour management and without validating the
                // image data.
                Image image = Image.FromStream(objFileStream, false, false);

                bool exists = false;
                // Looks for the id first because GetPropertyItem throws for an id the image lacks,
                // so a missing thumbnail returns null instead.
                for (int i = 0; i < image.PropertyIdList.Length; i++)
                {
                    if (image.PropertyIdList[i] == THUMBNAIL_DATA)
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    image.Dispose();
                    return null;
                }

                PropertyItem item = image.GetPropertyItem(THUMBNAIL_DATA);
                // The source image is released as soon as the property is read; only the bytes
                // held in item are used after this.
                image.Dispose();

                byte[] byteArrayIn = (byte[])item.Value;


                // The memory stream stays open because an image from Image.FromStream needs its
                // stream for as long as the image lives.
                MemoryStream ms = new MemoryStream(byteArrayIn.Length);
                ms.Write(byteArrayIn, 0, byteArrayIn.Length);

                return Image.FromStream(ms);
            }

        }


        #endregion
    }

    /// <summary>
    /// Two named modes, Default (0) and Custom (1).
    /// </summary>
    public enum TabControlDisplayManager
    {
        Default = 0, Custom
    }
}
