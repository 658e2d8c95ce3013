/*
 * Lets the user pick a picture file, read it into a byte array and pass it to subscribers of
 * Submit when the dialog is confirmed. The constructor that takes a current picture shows it in
 * Avatar at a capped size, or hides Avatar when there is no picture. Browsing reads the chosen
 * file into NewPicture and puts its name in txtFileName. OK and Enter set DialogResult to true and
 * raise Submit only when txtFileName is not empty. Escape and Cancel close with false and never
 * raise Submit.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.IO;
using System.Windows.Media.Imaging;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Selvovo.Control
{
    public partial class RessourcePicture : WBChildWindow
    {
        /// <summary>
        /// Subscribers receive the raw bytes of the chosen file, exactly as read from disk.
        /// </summary>
        public delegate void SubmitHandler(byte[] file);
        public event SubmitHandler Submit;
        private byte[] CurrentPicture { get; set; }
        /// <summary>
        /// Holds the whole content of the last accepted file from BtnBrows_Click and is the value
        /// handed to Submit.
        /// </summary>
        private byte[] NewPicture { get; set; }
        
        public RessourcePicture()
        {
            InitializeComponent();
 
            this.KeyDown += new KeyEventHandler(this.RessourcePicture_KeyDown);
        }

        public RessourcePicture(byte[] currentPicture)
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(this.RessourcePicture_KeyDown);
            // A null or zero-length array hides Avatar instead of trying to decode it.
            if (currentPicture != null && currentPicture.Length > 0)
            {
                this.DisplayUserPicture(currentPicture);
                this.Avatar.Visibility = Visibility.Visible;
            }
            else
            {
                this.Avatar.Visibility = Visibility.Collapsed;
            }   
        }

        /// <summary>
        /// Raises Submit only when something is subscribed, passing whatever NewPicture holds at
        /// that moment.
        /// </summary>
        private void OnSubmit()
        {
            if (this.Submit != null)
            {
                this.Submit(this.NewPicture);
            }
        }

        #region EventHandler
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;

            // BtnBrows_Click writes a name here only after it has read a file, so an empty box
            // skips Submit while the dialog still closes with true.
            if (this.txtFileName.Text != string.Empty)
            {
                this.OnSubmit();
            }
        }

        /// <summary>
        /// Escape behaves like Cancel, and Enter behaves like OK, including the same file name
        /// check before Submit.
        /// </summary>
        private void RessourcePicture_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                this.DialogResult = true;

                if (this.txtFileName.Text != string.Empty)
                {
                    this.OnSubmit();
                }
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        #region Avatar modifications

        private void BtnBrows_Click(object sender, RoutedEventArgs e) 
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Picture (*.png,*.jpg,*.bmp) |*.png;*.jpg;*.bmp";

            bool? userClickedOK = openFileDialog.ShowDialog();
            // A result of true already implies HasValue, so the first comparison decides this
            // test.
            if (userClickedOK == true && userClickedOK.HasValue)
            {
                System.IO.FileInfo inf = openFileDialog.File;

                if (inf != null)
                {
                    // Files over 400000 bytes are refused with an error box and leave NewPicture
                    // and the file name unchanged. For example, a 400000-byte file is accepted and
                    // a 400001-byte file is refused.
                    if (inf.Length > 400000)
                    {
                        WorkBookMessageInputBox.Show(
                            "The image is to large, maximum size that can be uploaded is 400Kb",
                            "Max filesize exceeded",
                            Client.Controls.MessageBoxButtons.OK,
                            Client.Controls.MessageBoxType.Error);
                    }
                    else
                    {
                        this.txtFileName.Text = inf.Name; 
                        
                        using (FileStream fileStream = inf.OpenRead()) 
                        {
                            // The array is sized to the file length, and the cast to int cannot
                            // overflow because the size check caps the length at 400000.
                            this.NewPicture = new byte[inf.Length];
                            fileStream.Read(this.NewPicture, 0, (int)inf.Length);
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the bytes into a bitmap and limits Avatar's larger side to maxSize, leaving the
        /// other side to the control's layout.
        /// </summary>
        private void DisplayUserPicture(byte[] picture)
        {
            BitmapImage bitmapImage1 = new BitmapImage();
            const int maxSize = 200;

            if (picture != null)
            {
                MemoryStream ms = new MemoryStream(picture);
                // A decode failure is swallowed, so the sizing and Source assignment below still
                // run on the bitmap as it stands.
                try
                {
                    bitmapImage1.SetSource(ms);
                }
                catch
                {
                }

                // For 640x480 the width is over the limit and wider, so Width becomes 200. For
                // 300x500, Height becomes 200. For 150x120, Width is set to 150. A square 250x250
                // takes the first branch.
                if (bitmapImage1.PixelWidth >= bitmapImage1.PixelHeight && bitmapImage1.PixelWidth > maxSize)
                {
                    this.Avatar.Width = maxSize;
                }
                else if (bitmapImage1.PixelHeight > bitmapImage1.PixelWidth && bitmapImage1.PixelHeight > maxSize)
                {
                    this.Avatar.Height = maxSize;
                }
                else
                    this.Avatar.Width = bitmapImage1.PixelWidth;


                this.Avatar.Source = bitmapImage1;
            }
        }
        #endregion
        #endregion
    }
}
