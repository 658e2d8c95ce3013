namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The JobExpenditureDomainContext.
    /// </summary>
    public sealed partial class JobExpenditureDomainContext : DomainContext {
        
        /// <summary>
        /// Invokes the CancelJobMoveExcute operation.
        /// </summary>
        public InvokeOperation<int> CancelJobMoveExcute(int? sessionNum) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("sessionNum", sessionNum);
            this.ValidateMethod("CancelJobMoveExcute", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CancelJobMoveExcute", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetJob operation.
        /// </summary>
        public InvokeOperation<Job> GetJob(int? jobId, Action<InvokeOperation<Job>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJob", parameters);
            return this.InvokeOperation<Job>("GetJob", typeof(Job), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetJob operation.
        /// </summary>
        public InvokeOperation<Job> GetJob(int? jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJob", parameters);
            return ((InvokeOperation<Job>)(this.InvokeOperation("GetJob", typeof(Job), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetValuationForInvoice operation.
        /// </summary>
        public InvokeOperation<int> GetValuationForInvoice(int? currentJob, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            this.ValidateMethod("GetValuationForInvoice", parameters);
            return this.InvokeOperation<int>("GetValuationForInvoice", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetValuationForInvoice operation.
        /// </summary>
        public InvokeOperation<int> GetValuationForInvoice(int? currentJob) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            this.ValidateMethod("GetValuationForInvoice", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetValuationForInvoice", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the IsValidUserToEnableAllowCheckBox operation.
        /// </summary>
        public InvokeOperation<bool> IsValidUserToEnableAllowCheckBox(int jobId, Action<InvokeOperation<bool>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("IsValidUserToEnableAllowCheckBox", parameters);
            return this.InvokeOperation<bool>("IsValidUserToEnableAllowCheckBox", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the IsValidUserToEnableAllowCheckBox operation.
        /// </summary>
        public InvokeOperation<bool> IsValidUserToEnableAllowCheckBox(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("IsValidUserToEnableAllowCheckBox", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("IsValidUserToEnableAllowCheckBox", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatExpDeleteSP operation.
        /// </summary>
        public InvokeOperation JobMatExpDeleteSP(System.Collections.Generic.IEnumerable<int> matIds, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("matIds", matIds);
            this.ValidateMethod("JobMatExpDeleteSP", parameters);
            return this.InvokeOperation("JobMatExpDeleteSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpDeleteSP operation.
        /// </summary>
        public InvokeOperation JobMatExpDeleteSP(System.Collections.Generic.IEnumerable<int> matIds) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("matIds", matIds);
            this.ValidateMethod("JobMatExpDeleteSP", parameters);
            return this.InvokeOperation("JobMatExpDeleteSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatExpMoveMatCleanup operation.
        /// </summary>
        public InvokeOperation JobMatExpMoveMatCleanup(int jobId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobMatExpMoveMatCleanup", parameters);
            return this.InvokeOperation("JobMatExpMoveMatCleanup", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpMoveMatCleanup operation.
        /// </summary>
        public InvokeOperation JobMatExpMoveMatCleanup(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobMatExpMoveMatCleanup", parameters);
            return this.InvokeOperation("JobMatExpMoveMatCleanup", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatExpMoveMatExecute operation.
        /// </summary>
        public InvokeOperation JobMatExpMoveMatExecute(int jobId, System.DateTime? moveDate, int? moveToJobId, string explantion, bool totalSumMove, bool updateSalePrice, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("moveDate", moveDate);
            parameters.Add("moveToJobId", moveToJobId);
            parameters.Add("explantion", explantion);
            parameters.Add("totalSumMove", totalSumMove);
            parameters.Add("updateSalePrice", updateSalePrice);
            this.ValidateMethod("JobMatExpMoveMatExecute", parameters);
            return this.InvokeOperation("JobMatExpMoveMatExecute", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpMoveMatExecute operation.
        /// </summary>
        public InvokeOperation JobMatExpMoveMatExecute(int jobId, System.DateTime? moveDate, int? moveToJobId, string explantion, bool totalSumMove, bool updateSalePrice) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("moveDate", moveDate);
            parameters.Add("moveToJobId", moveToJobId);
            parameters.Add("explantion", explantion);
            parameters.Add("totalSumMove", totalSumMove);
            parameters.Add("updateSalePrice", updateSalePrice);
            this.ValidateMethod("JobMatExpMoveMatExecute", parameters);
            return this.InvokeOperation("JobMatExpMoveMatExecute", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatExpMoveMatSetData operation.
        /// </summary>
        public InvokeOperation<int> JobMatExpMoveMatSetData(int jobId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobMatExpMoveMatSetData", parameters);
            return this.InvokeOperation<int>("JobMatExpMoveMatSetData", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpMoveMatSetData operation.
        /// </summary>
        public InvokeOperation<int> JobMatExpMoveMatSetData(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobMatExpMoveMatSetData", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMatExpMoveMatSetData", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatExpMoveMatShowPreviousMovedRecords operation.
        /// </summary>
        public InvokeOperation JobMatExpMoveMatShowPreviousMovedRecords(int currentJob, bool? isCheck, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            parameters.Add("isCheck", isCheck);
            this.ValidateMethod("JobMatExpMoveMatShowPreviousMovedRecords", parameters);
            return this.InvokeOperation("JobMatExpMoveMatShowPreviousMovedRecords", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpMoveMatShowPreviousMovedRecords operation.
        /// </summary>
        public InvokeOperation JobMatExpMoveMatShowPreviousMovedRecords(int currentJob, bool? isCheck) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            parameters.Add("isCheck", isCheck);
            this.ValidateMethod("JobMatExpMoveMatShowPreviousMovedRecords", parameters);
            return this.InvokeOperation("JobMatExpMoveMatShowPreviousMovedRecords", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatRegAdd2JobSP operation.
        /// </summary>
        public InvokeOperation JobMatRegAdd2JobSP(int? jobId, int? matId, System.DateTime? matDate, decimal qty, string matDescription, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("matId", matId);
            parameters.Add("matDate", matDate);
            parameters.Add("qty", qty);
            parameters.Add("matDescription", matDescription);
            this.ValidateMethod("JobMatRegAdd2JobSP", parameters);
            return this.InvokeOperation("JobMatRegAdd2JobSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatRegAdd2JobSP operation.
        /// </summary>
        public InvokeOperation JobMatRegAdd2JobSP(int? jobId, int? matId, System.DateTime? matDate, decimal qty, string matDescription) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("matId", matId);
            parameters.Add("matDate", matDate);
            parameters.Add("qty", qty);
            parameters.Add("matDescription", matDescription);
            this.ValidateMethod("JobMatRegAdd2JobSP", parameters);
            return this.InvokeOperation("JobMatRegAdd2JobSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobValuationAddNonExpense operation.
        /// </summary>
        public InvokeOperation<int> JobValuationAddNonExpense(int valuationId, int? sourceId, int activityId, System.DateTime? costDate, string valuationComment, decimal? valuationValue, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("valuationId", valuationId);
            parameters.Add("sourceId", sourceId);
            parameters.Add("activityId", activityId);
            parameters.Add("costDate", costDate);
            parameters.Add("valuationComment", valuationComment);
            parameters.Add("valuationValue", valuationValue);
            this.ValidateMethod("JobValuationAddNonExpense", parameters);
            return this.InvokeOperation<int>("JobValuationAddNonExpense", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobValuationAddNonExpense operation.
        /// </summary>
        public InvokeOperation<int> JobValuationAddNonExpense(int valuationId, int? sourceId, int activityId, System.DateTime? costDate, string valuationComment, decimal? valuationValue) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("valuationId", valuationId);
            parameters.Add("sourceId", sourceId);
            parameters.Add("activityId", activityId);
            parameters.Add("costDate", costDate);
            parameters.Add("valuationComment", valuationComment);
            parameters.Add("valuationValue", valuationValue);
            this.ValidateMethod("JobValuationAddNonExpense", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobValuationAddNonExpense", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobValuationAddRecords operation.
        /// </summary>
        public InvokeOperation JobValuationAddRecords(int valuationId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("valuationId", valuationId);
            this.ValidateMethod("JobValuationAddRecords", parameters);
            return this.InvokeOperation("JobValuationAddRecords", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobValuationAddRecords operation.
        /// </summary>
        public InvokeOperation JobValuationAddRecords(int valuationId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("valuationId", valuationId);
            this.ValidateMethod("JobValuationAddRecords", parameters);
            return this.InvokeOperation("JobValuationAddRecords", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobValuationApprove operation.
        /// </summary>
        public InvokeOperation JobValuationApprove(int valuationId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("valuationId", valuationId);
            this.ValidateMethod("JobValuationApprove", parameters);
            return this.InvokeOperation("JobValuationApprove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobValuationApprove operation.
        /// </summary>
        public InvokeOperation JobValuationApprove(int valuationId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("valuationId", valuationId);
            this.ValidateMethod("JobValuationApprove", parameters);
            return this.InvokeOperation("JobValuationApprove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobValuationApproveRevoke operation.
        /// </summary>
        public InvokeOperation JobValuationApproveRevoke(int valuationId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("valuationId", valuationId);
            this.ValidateMethod("JobValuationApproveRevoke", parameters);
            return this.InvokeOperation("JobValuationApproveRevoke", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobValuationApproveRevoke operation.
        /// </summary>
        public InvokeOperation JobValuationApproveRevoke(int valuationId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("valuationId", valuationId);
            this.ValidateMethod("JobValuationApproveRevoke", parameters);
            return this.InvokeOperation("JobValuationApproveRevoke", typeof(void), parameters, true, null, null);
        }
    }
}
