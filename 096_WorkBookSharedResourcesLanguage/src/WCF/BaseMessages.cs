using System.ComponentModel;
using System.Runtime.Serialization;

namespace WorkBook.SharedResources.WCF
{
    /// <summary>
    /// The base of the storage provider service's request data contracts (written from the client's proxy, where
    /// GetMultiFileDownloadTokenRequest derives from it; no file holds it): the data contract's extension data and the
    /// property change notification its members raise.
    /// </summary>
    [DataContract(Name = "BaseRequest", Namespace = "http://www.lanteno.com/types/spf2/wcf/request/2012/10/")]
    public class BaseRequest : IExtensibleDataObject, INotifyPropertyChanged
    {
        public ExtensionDataObject ExtensionData { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The base of the storage provider service's response data contracts (written from the client's proxy, where
    /// GetMultiFileDownloadTokenResponse derives from it; no file holds it), as BaseRequest.
    /// </summary>
    [DataContract(Name = "BaseResponse", Namespace = "http://www.lanteno.com/types/spf2/wcf/response/2012/10/")]
    public class BaseResponse : IExtensibleDataObject, INotifyPropertyChanged
    {
        public ExtensionDataObject ExtensionData { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
