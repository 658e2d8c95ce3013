namespace WorkBook.Client.Controls.Menu {
    using System;
    
    
    public class PipelineFilterChangedEventArgs : System.EventArgs {
        public PipelineFilterChangedEventArgs() {
        }
        public System.Nullable<int> ActivityType { get; set; }
        public System.Nullable<int> Attribute { get; set; }
        public System.Nullable<bool> ActivityStatus { get; set; }
        public System.Nullable<int> ActivityResponsible { get; set; }
        public System.Nullable<int> ActivityCatagory { get; set; }
        public System.Nullable<int> ResouceSearch { get; set; }
        public string ActivityText { get; set; }
        public System.Nullable<System.DateTime> FromDate { get; set; }
        public System.Nullable<System.DateTime> ToDate { get; set; }
    }
}
