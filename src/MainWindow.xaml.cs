/*
 * Runs a scan, preview and save cycle for postcard images, one folder per binder under the system
 * drive root. Scan runs an external command-line scanning program, waits for it to write temp.bmp
 * in the binder's temp subfolder, and shows that file as a preview. Save moves temp.bmp into the
 * binder folder under the typed name and moves the name on to the next side of the card. The temp
 * path is passed from Scan to Save through txt_PathName. The Save button turns green after a scan
 * and red once the scan is saved.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Threading; 
using System.Diagnostics;
using System.IO;


namespace PostcardScanStartSimple
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// InitializeComponent must run first, because it connects txt_BinderName and
        /// List_Save_Folder, and the list fill below reads both.
        /// </summary>
        public MainWindow()   {
            InitializeComponent();

            Populate_List_Save_Folder();  

            Button_Save.Background = Brushes.Red;
        }


        private void Populate_List_Save_Folder() {
            string BinderName = txt_BinderName.Text;
            string sysd = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System));
            // The folder is built on the system drive root, for example
            // C:\Scans\Postcards\MBPC\<binder>\. Until Scan creates this folder, the list stays
            // empty.
            string finalSavePath = sysd + @"Scans\Postcards\MBPC\" + BinderName + @"\";

            var dir = new DirectoryInfo(finalSavePath); 
            // Files are sorted newest write first, and only their names are kept. A missing folder
            // gives an empty array, so GetFiles is never called on a folder that does not exist.
            string[] myArray = dir.Exists ? dir.GetFiles().OrderByDescending(f => f.LastWriteTime).Select(f=>f.Name).ToArray() : new string[0];


            // Clearing first stops entries from doubling, since this runs again after every
            // scan-folder creation and every save.
            List_Save_Folder.Items.Clear();

            foreach (string ms in myArray) {
                List_Save_Folder.Items.Add(ms);

            } 
        }

        /// <summary>
        /// On a new binder, the first click only creates the binder and temp folders and does not
        /// scan. For binder "B1" on drive C: the temp path is C:\Scans\Postcards\MBPC\B1\temp\.
        /// </summary>
        private void Button_Scan_Click(object sender, EventArgs e) {

            string BinderName = txt_BinderName.Text;
            string sysd = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System));
            string finalSavePath = sysd + @"Scans\Postcards\MBPC\" + BinderName + @"\";
            string TempPath = finalSavePath + @"temp\";

            if (Directory.Exists(TempPath)) {
                txt_Messages.Text = "Scanning...";
                // The scan below blocks the UI thread until the scanning program exits, so the
                // "Scanning..." text is drawn here first.
                AllowUIToUpdate();
                ScanTempFile(TempPath);
                PreviewTempScan(TempPath);
                txt_Messages.Text = "If this scan is acceptable click the save Button. Otherwise, adjust items on scanner and click Scan again.";
            }
            else {
                txt_Messages.Text = "The path " + TempPath + " DOES NOT exist, creating it.";
                Directory.CreateDirectory(sysd + @"Scans\Postcards\MBPC\" + BinderName);
                Directory.CreateDirectory(sysd + @"Scans\Postcards\MBPC\" + BinderName + @"\temp");
                Populate_List_Save_Folder();
                txt_Messages.Text = "Created " + TempPath + " try scanning again.";
            }

            // Both branches set this field, and Save later reads it to find temp.bmp.
            txt_PathName.Text = TempPath;
        }

        private void ScanTempFile(string TempPath) {
            Button_Save.Background = Brushes.Red;

            // The old temp.bmp is deleted first. If the scanning program writes no file,
            // PreviewTempScan then reports it missing instead of showing the previous scan.
            if (File.Exists(TempPath + "temp.bmp")) {
                File.Delete(TempPath + "temp.bmp");
            }

            Process myProc = new Process();
            myProc.StartInfo.FileName = @"C:\progra~2\GssEziSoft\CmdTwain\cmdtwain.exe";
            myProc.StartInfo.Arguments = "/PAPER=A4 /RGB /DPI=600 /BMP \"" + TempPath + "temp.bmp\"";
            myProc.Start();
            // Blocks here until the external program exits. The button turns green after that.
            myProc.WaitForExit();
            myProc.Dispose();

            Button_Save.Background = Brushes.Green;

        }
        
        private void PreviewTempScan(string TempPath) {
            if (File.Exists(TempPath + "temp.bmp")) {
                ScanPreview.Source = BitmapFromUri(new Uri(TempPath + "temp.bmp"));
            }

            else {

                txt_Messages.Text = "Temp scan file not found.";
            }
        }

        /// <summary>
        /// With OnLoad, the whole file is read during EndInit, so the file is not kept open and
        /// Save can move it. Skipping the image and URI caches makes a new scan to the same
        /// temp.bmp path show the new pixels.
        /// </summary>
        public static ImageSource BitmapFromUri(Uri source) {
            var bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.UriSource = source;
            bitmap.CacheOption = BitmapCacheOption.None;
            bitmap.UriCachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.BypassCache);
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
            bitmap.EndInit();
            return bitmap;
        }

        private void txt_FileName_TextChanged(object sender, TextChangedEventArgs e) {

        }

        private void Text_Target_Copy_TextChanged(object sender, TextChangedEventArgs e) {

        }

        private void txt_BinderName_Copy_TextChanged(object sender, TextChangedEventArgs e) {

        }

        private void txt_BinderName_TextChanged(object sender, TextChangedEventArgs e) {


        }

        /// <summary>
        /// The target is the temp folder's parent, which is the binder folder. For example,
        /// TempPath ...\B1\temp\ with name "12f" moves the file to ...\B1\12f.bmp. An existing file
        /// with that name stops the save.
        /// </summary>
        private void Button_Save_Click(object sender, RoutedEventArgs e) {
            string FileName = txt_FileName.Text;
            string TempPath = txt_PathName.Text;

            txt_Messages.Text = "Save was clicked.";
            Populate_List_Save_Folder();

            if (File.Exists(TempPath + "temp.bmp")) {
                if (File.Exists(TempPath + @"\..\" + FileName + ".bmp")) {
                    txt_Messages.Text = "Sorry, but a file already exists with the name " + FileName;
                    return;
                }

                File.Move(TempPath + "temp.bmp", TempPath + @"\..\" + FileName + ".bmp");

                if (File.Exists(TempPath + @"\..\" + FileName + ".bmp")) {
                    txt_Messages.Text = "The file was saved. Prepare scanner and click scan when ready.";
                    // A name of digits followed by one letter, such as "12f", gives 12 and "f", and
                    // the next name becomes "12b". A "12b" gives "13f". Any other name, an empty one
                    // too, is left as it is.
                    int FileNumber = 0;
                    // A one-character name such as "f" leaves an empty prefix, which fails to
                    // parse, so the name is treated as not numbered.
                    bool Numbered = FileName.Length > 0 && int.TryParse(FileName.Substring(0, FileName.Length - 1), out FileNumber);
                    string Side = Numbered ? FileName.Substring(FileName.Length - 1) : "";

                    if (Side == "f") {
                        txt_FileName.Text = FileNumber + "b";
                    }

                    if (Side == "b") {
                        txt_FileName.Text = (FileNumber + 1) + "f";
                    }

                    Populate_List_Save_Folder();
                    // Red marks that no unsaved scan is waiting. Focus goes back to Scan, ready
                    // for the next card.
                    Button_Save.Background = Brushes.Red;
                    FocusManager.SetFocusedElement(PS_Main_Window, Button_Scan);

                    return;
                }

              
            }
            else {
                // This branch is reached when temp.bmp is missing, either because no scan has run
                // or because the last scan was already saved.
                txt_Messages.Text = "Save was clicked, but there is no preview to save. Click Scan first.";
            }
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e) {







        }


        /// <summary>
        /// Runs a nested dispatcher loop that ends when a callback queued at Render priority runs.
        /// Work already queued at that priority or higher, such as layout and drawing of the new
        /// message text, runs first.
        /// </summary>
        private void AllowUIToUpdate() {
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Render, new DispatcherOperationCallback(delegate (object parameter) {
                frame.Continue = false;
                return null;
            }), null);

            // Returns only after the callback sets Continue to false.
            Dispatcher.PushFrame(frame);
        }








    }
}
