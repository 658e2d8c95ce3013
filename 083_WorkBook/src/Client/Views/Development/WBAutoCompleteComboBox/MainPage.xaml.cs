/*
 * A test page for three auto-complete boxes: one lists fin postings, one lists customers from the
 * same domain context, and one lists enum descriptions. Fin postings and customers are loaded
 * together in one batch. Selecting a fin posting swaps the change handler to that posting and
 * enables or disables the other two boxes. Each later non-entity property change on the selected
 * posting submits the context.
 */
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
// using Infrastructure.UIContext; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Development;
// using WorkBook.Server.Services.Enums; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Controls.CustomControls.Validation;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Development.WBAutoCompleteComboBox
{
	[UriMapping("Development/WBAutoCompleteComboBox/Main")]
	public partial class MainPage : BasePageView
	{
		public SampleDataFinPosting CurrentFinPosting
		{
			get
			{
				return _currentFinPosting;
			}
			set
			{
				// Only a real change is acted on, so reassigning the same posting never attaches
				// its handler twice.
				if (value != _currentFinPosting)
				{
					// The old posting is unhooked first, so edits to a previously selected posting
					// no longer trigger submits.
					if (_currentFinPosting != null)
						_currentFinPosting.PropertyChanged -= CurrentFinPosting_PropertyChanged;

					_currentFinPosting = value;

					if (_currentFinPosting != null)
						_currentFinPosting.PropertyChanged += CurrentFinPosting_PropertyChanged;

					// Passes true as the condition exactly when the new posting is null, together
					// with the demo message.
					acbFinPosting.Validate(value == null, "Validation demo: CurrentFinPosting should not be set to null!");

					// The customer and enum boxes are usable only while a posting is selected.
					acbCust.IsEnabled = value != null;
					acbEnum.IsEnabled = value != null;

					NotifyPropertyChanged("CurrentFinPosting");
				}
			}
		}

		private DevelopmentDomainContext domainContext = new DevelopmentDomainContext();
		private SampleDataFinPosting _currentFinPosting;

		public MainPage()
		{
			InitializeComponent();

			acbFinPosting.ItemsSource = domainContext.SampleDataFinPostings;
			acbCust.ItemsSource = domainContext.SampleDataCusts;
			acbEnum.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSettingType.PostingPeriodClosingType);
			domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
		}

		protected override void OnLoadData(bool isReload)
		{
			BatchLoader loader = new BatchLoader(domainContext);

			// Each set is emptied before its query is queued, so entities from an earlier load do
			// not stay next to the reloaded ones.
			domainContext.SampleDataFinPostings.Clear();
			loader.Add<SampleDataFinPosting>(domainContext.GetSampleDataFinPostingsQuery(1));

			domainContext.SampleDataCusts.Clear();
			loader.Add<SampleDataCust>(domainContext.GetSampleDataCustsQuery());

			// Both queued queries run here as a single batch.
			loader.Execute(null);
		}

		void CurrentFinPosting_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Property names that RIAHelper classifies as entity properties are skipped, so only
			// the remaining changes cause a submit.
			if (!RIAHelper.IsEntityProperty(e.PropertyName))
			{
				domainContext.SubmitChanges();
			}
		}

		void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The page shows busy whenever the context is loading or submitting.
			IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
		}
	}
}
