/*
 * Contract for views that load data with or without a parameter, expose a settable busy flag and
 * raise a loading event.
 */
namespace Infrastructure.View
{
    public interface IDataView
    {
        void LoadData();
        void LoadData(object parameter);
        bool IsBusy { get; set; }
        event LoadDataHandler LoadingData;
    }
}
