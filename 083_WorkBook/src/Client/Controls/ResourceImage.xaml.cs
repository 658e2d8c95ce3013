/*
 * Image control that shows a picture fetched by resource id at a size fitted to the control, and
 * can let the user upload a new picture by clicking. Changes to ResourceId and to the control's
 * size both call ReloadImage. ReloadImage works out one resolution from the requested, actual and
 * set sizes and asks ResourceImageHelper for the image. With AllowUpload on, a click uploads a
 * picture for the id and then reloads it, bypassing the cache.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
	public partial class ResourceImage : UserControl
	{
		public ResourceImage()
		{
			InitializeComponent();
			this.SizeChanged += new SizeChangedEventHandler(ResourceImage_SizeChanged);
		}

		public static readonly DependencyProperty ResourceIdProperty = 
			DependencyProperty.Register("ResourceId", typeof(int), typeof(ResourceImage), new PropertyMetadata(ResourceId_Changed));
		public int ResourceId
		{
			get
			{
				return (int)GetValue(ResourceIdProperty);
			}
			set
			{
				SetValue(ResourceIdProperty, value);
			}
		}

		public static readonly DependencyProperty AllowUploadProperty =
			DependencyProperty.Register("AllowUpload", typeof(bool), typeof(ResourceImage), new PropertyMetadata(false, AllowUpload_Changed));
		public bool AllowUpload
		{
			get
			{
				return (bool)GetValue(AllowUploadProperty);
			}
			set
			{
				SetValue(AllowUploadProperty, value);
			}
		}

		public static readonly DependencyProperty CropImageToCenterProperty =
			DependencyProperty.Register("CropImageToCenter", typeof(bool), typeof(ResourceImage), new PropertyMetadata(true));
		public bool CropImageToCenter
		{
			get
			{
				return (bool)GetValue(CropImageToCenterProperty);
			}
			set
			{
				SetValue(CropImageToCenterProperty, value);
			}
		}

		private static void ResourceId_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ResourceImage resourceImage = (ResourceImage)d;
			resourceImage.ReloadImage();
		}

		void ResourceImage_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// Passes the shorter side of the new size. Example: 120 by 80 gives 80.
			ReloadImage((int)(e.NewSize.Height > e.NewSize.Width ? e.NewSize.Width : e.NewSize.Height));
		}

		private static void AllowUpload_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ResourceImage resourceImage = (ResourceImage)d;
			// The hand cursor shows that clicking uploads a picture.
			if ((bool)e.NewValue)
			{
				resourceImage.Cursor = Cursors.Hand;
			}
			else
			{
				resourceImage.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// The resolution starts at size. It is replaced by the shorter actual side when either
		/// actual side exceeds it, then by the shorter set side when Width or Height exceeds it.
		/// Example: size 0, actual 100 by 60 and unset (NaN) Width and Height give 60, because
		/// comparisons with NaN are false.
		/// </summary>
		public void ReloadImage(int size = 0, bool ignoreCache = false)
		{
			int resoulution = size;

			if (ActualHeight > size || ActualWidth > size)
				resoulution = (int)(ActualHeight > ActualWidth ? ActualWidth : ActualHeight);

			if (Width > size || Height > size)
				resoulution = (int)(Height > Width ? Width : Height);
			

			// A resource id or resolution of zero or less hides the image instead of loading one.
			if (ResourceId <= 0 || resoulution <= 0)
			{
				image.Visibility = Visibility.Collapsed;
				return;
			}
			else
			{
				image.Visibility = Visibility.Visible;
				ResourceImageHelper.LoadImage(ResourceId, resoulution, (resourceId, imageSource) =>
				{
					// Applied only if ResourceId still matches, so a late result for an earlier id
					// doesn't replace the current one.
					if (this.ResourceId == resourceId)
					{
						image.Source = imageSource;
					}
				}, ignoreCache);
			}
		}

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			if (AllowUpload && IsEnabled == true)
			{
				// The event is marked handled before the upload starts, but the base handler still
				// runs.
				e.Handled = true;
				ResourceImageHelper.UploadPicture(ResourceId, CropImageToCenter, delegate
				{
					// Size 0 lets the control's own dimensions choose the resolution, and
					// ignoreCache forces a fresh copy of the uploaded picture.
					ReloadImage(0, true);
				});
			}
			base.OnMouseLeftButtonUp(e);
		}
	}
}
