namespace WorkBook.Server.Services.Setup.Translation {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// Mit dieser Klasse können Sie auf die Vorgänge für Dienstdomänen zugreifen.
    /// </summary>
    public sealed partial class ApplicationTranslationDomainContext : DomainContext {
        #region Erweiterbarkeitsmethoden

		/// <summary>
		/// This is a partial hook that runs once at the end of construction, after the base
		/// DomainContext and the entity container exist.
		/// </summary>
		partial void OnCreated();

        #endregion

		/// <summary>
		/// Klasse, die den Namen, die Parameter und die Rückgabetypen für alle RIA-Dienstvorgänge definiert, die von <see cref="ApplicationTranslationDomainContext"/> freigelegt wurden.
		/// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IApplicationTranslationDomainServiceContract {
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="data">
			/// Typ: <see cref="System.Byte"/>[]
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/ConvertTextBytesToUTF8Response")]
			System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginConvertTextBytesToUTF8"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="data">
			/// Typ: <see cref="System.Byte"/>[]
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/ConvertTextBytesToUTF8StringDomain" +
				"ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/ConvertTextBytesToUTF8StringResponse" +
				"")]
			System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginConvertTextBytesToUTF8String"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="nameOrNumber">
			/// Typ: <see cref="System.String"/>
			/// </param>
			/// <param name="throwException">
			/// Typ: <see cref="System.Boolean"/>
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/GetBasicSettingDomainServiceFa" +
				"ult", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/GetBasicSettingResponse")]
			System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginGetBasicSetting"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			string EndGetBasicSetting(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="compId">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <param name="nameOrNumber">
			/// Typ: <see cref="System.String"/>
			/// </param>
			/// <param name="throwException">
			/// Typ: <see cref="System.Boolean"/>
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/GetCompanySettingResponse" +
				"")]
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/GetCompanySettingDomainServic" +
				"eFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginGetCompanySetting"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			string EndGetCompanySetting(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/GetLanguagesDomainServiceF" +
				"ault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/GetLanguages", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/GetLanguagesResponse")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetLanguages(System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginGetLanguages"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			QueryResult<WorkBook.Server.Services.Setup.Translation.Lang2> EndGetLanguages(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="messageID">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/GetMessageByIDResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/GetMessageByIDDomainSer" +
				"viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginGetMessageByID"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			string EndGetMessageByID(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="messageID">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <param name="lcid">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/GetMessageByIDWithLcidResponse" +
				"")]
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/GetMessageByIDWithLcidDoma" +
				"inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginGetMessageByIDWithLcid"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			string EndGetMessageByIDWithLcid(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="resourceId">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <param name="settingId">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/GetResourceSettingResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/GetResourceSettingDomainS" +
				"erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginGetResourceSetting"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			string EndGetResourceSetting(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="findNullTexts">
			/// Typ: <see cref="System.Boolean"/>
			/// </param>
			/// <param name="changeStatus">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <param name="objType">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/GetTranslation", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/GetTranslationResponse")]
			[System.ServiceModel.Web.WebGetAttribute()]
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/GetTranslationDomainServ" +
				"iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetTranslation(bool findNullTexts, int changeStatus, int objType, int lcid, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginGetTranslation"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			QueryResult<WorkBook.Server.Services.Setup.Translation.CustomLanguageLayer> EndGetTranslation(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="findNullTexts">
			/// Typ: <see cref="System.Boolean"/>
			/// </param>
			/// <param name="changeStatus">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <param name="objType">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/GetTranslationsDomainSe" +
				"rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/GetTranslations", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/GetTranslationsResponse")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetTranslations(bool findNullTexts, int changeStatus, int objType, int lcid, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginGetTranslations"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			QueryResult<WorkBook.Server.Services.Setup.Translation.LanguageLayerBasic> EndGetTranslations(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/GetLanguageLayerBasicDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/GetLanguageLayerBasic", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/GetLanguageLayerBasicResponse")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetLanguageLayerBasic(System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginGetLanguageLayerBasic"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			QueryResult<WorkBook.Server.Services.Setup.Translation.LanguageLayerBasic> EndGetLanguageLayerBasic(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="lCID">
			/// Typ: <see cref="System.Int32"/>
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/GetLanguageLayerTranslatedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/GetLanguageLayerTranslated", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/GetLanguageLayerTranslatedResponse")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetLanguageLayerTranslated(int lCID, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginGetLanguageLayerTranslated"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			QueryResult<WorkBook.Server.Services.Setup.Translation.LanguageLayerBasic> EndGetLanguageLayerTranslated(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/LanguageLayerLookupFill" +
				"", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/LanguageLayerLookupFillResponse" +
				"")]
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/LanguageLayerLookupFill" +
				"DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginLanguageLayerLookupFill(System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginLanguageLayerLookupFill"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			void EndLanguageLayerLookupFill(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="lcid">
			/// Typ: <see cref="System.Nullable{System.Int32}"/>
			/// </param>
			/// <param name="objectType">
			/// Typ: <see cref="System.Nullable{System.Int32}"/>
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/LaunguageLayerCustomLayerAppend" +
				"SPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/LaunguageLayerCustomLayerAppendSP", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/LaunguageLayerCustomLayerAppendSPResponse" +
				"")]
			System.IAsyncResult BeginLaunguageLayerCustomLayerAppendSP(System.Nullable<int> lcid, System.Nullable<int> objectType, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginLaunguageLayerCustomLayerAppendSP"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			void EndLaunguageLayerCustomLayerAppendSP(System.IAsyncResult result);
			
			/// <summary>
			/// Definiert das WCF-Abschnittsvorgangsformat, des aufrufenden Vorgangs.
			/// </summary>
			/// <param name="changeSet">
			/// Typ: <see cref="System.Collections.Generic.IEnumerable{System.ServiceModel.DomainServices.Client.ChangeSetEntry}"/>
			/// </param>
			/// <returns>Der ausstehende asynchrone Vorgang.</returns>
			[System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationTranslationDomainService/SubmitChangesDomainServiceFaul" +
				"t", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationTranslationDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ApplicationTranslationDomainService/SubmitChangesResponse")]
			System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Beendet einen ausstehenden asynchronen Vorgang.
			/// </summary>
			/// <param name="result">Eine aus dem <see cref="IApplicationTranslationDomainServiceContract.BeginSubmitChanges"/>-Methodenaufruf zurückgegebene IAsyncResult.</param>
			System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
		}

		/// <summary>
		/// Initialisiert eine neue Instanz von <see cref="ApplicationTranslationDomainContext"/>.
		/// </summary>
		public ApplicationTranslationDomainContext() : 
				this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IApplicationTranslationDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Translation-ApplicationTranslationDomainService.svc", System.UriKind.Relative))) {
		}
		
		/// <summary>
		/// Initialisiert eine neue Instanz von <see cref="ApplicationTranslationDomainContext"/>.
		/// </summary>
		/// <param name="serviceUri">Die Basis-URI des <see cref="ApplicationTranslationDomainService"/>, die datendienste freigelegt von diesen <see cref="DomainContext"/> gefordert wird.</param>
		public ApplicationTranslationDomainContext(System.Uri serviceUri) : 
				this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IApplicationTranslationDomainServiceContract>(serviceUri)) {
		}
		
		/// <summary>
		/// Initialisiert eine neue Instanz von <see cref="ApplicationTranslationDomainContext"/>.
		/// </summary>
		/// <param name="domainClient">Die <see cref="DomainClient"/>-Instanz zum Senden von Unterabschnittsvorgängen an den Host.</param>
		public ApplicationTranslationDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
				base(domainClient) {
            // OnCreated is the last step of every constructor, because the other two constructors
            // chain to this one. If no part of the class implements it, the call does nothing.
            this.OnCreated();
		}
		
		/// <summary>
		/// Ruft die vorhandenen Lang2Sets- <see cref="EntitySet{Lang2Entity}"/> ab.
		/// </summary>
		public EntitySet<Lang2> Lang2s {
			get {
				// GetEntitySet only finds sets that were registered in the container constructor
				// below. Removing a CreateEntitySet call makes this getter throw.
				return base.EntityContainer.GetEntitySet<Lang2>();
			}
		}
		
		/// <summary>
		/// Ruft die vorhandenen CustomLanguageLayerSets- <see cref="EntitySet{CustomLanguageLayerEntity}"/> ab.
		/// </summary>
		public EntitySet<CustomLanguageLayer> CustomLanguageLayers {
			get {
				return base.EntityContainer.GetEntitySet<CustomLanguageLayer>();
			}
		}
		
		/// <summary>
		/// Ruft die vorhandenen LanguageLayerBasicSets- <see cref="EntitySet{LanguageLayerBasicEntity}"/> ab.
		/// </summary>
		public EntitySet<LanguageLayerBasic> LanguageLayerBasics {
			get {
				return base.EntityContainer.GetEntitySet<LanguageLayerBasic>();
			}
		}
		
		/// <summary>
		/// Ruft <see cref="EntityQuery{TEntity}"/> ab, der eine verfügbare GetLanguageLayerBasic-Abfrage darstellt.
		/// </summary>
		public EntityQuery<WorkBook.Server.Services.Setup.Translation.LanguageLayerBasic> GetLanguageLayerBasicQuery() {
			this.ValidateMethod("GetLanguageLayerBasicQuery", null);
			return base.CreateQuery<WorkBook.Server.Services.Setup.Translation.LanguageLayerBasic>("GetLanguageLayerBasic", null, false, true);
		}
		
		/// <summary>
		/// Ruft <see cref="EntityQuery{TEntity}"/> ab, der eine verfügbare GetLanguageLayerTranslated-Abfrage darstellt.
		/// </summary>
		public EntityQuery<WorkBook.Server.Services.Setup.Translation.LanguageLayerBasic> GetLanguageLayerTranslatedQuery(int lCID) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("lCID", lCID);
			this.ValidateMethod("GetLanguageLayerTranslatedQuery", parameters);
			return base.CreateQuery<WorkBook.Server.Services.Setup.Translation.LanguageLayerBasic>("GetLanguageLayerTranslated", parameters, false, true);
		}
		
		/// <summary>
		/// Ruft <see cref="EntityQuery{TEntity}"/> ab, der eine verfügbare GetLanguages-Abfrage darstellt.
		/// </summary>
		public EntityQuery<WorkBook.Server.Services.Setup.Translation.Lang2> GetLanguagesQuery() {
			this.ValidateMethod("GetLanguagesQuery", null);
			// Queries are created with hasSideEffects false and isComposable true. Callers may add
			// Where, OrderBy, Skip or Take, and those clauses are sent to the server and applied
			// there, not just on the returned rows.
			return base.CreateQuery<WorkBook.Server.Services.Setup.Translation.Lang2>("GetLanguages", null, false, true);
		}
		
		/// <summary>
		/// Ruft <see cref="EntityQuery{TEntity}"/> ab, der eine verfügbare GetTranslation-Abfrage darstellt.
		/// </summary>
		public EntityQuery<WorkBook.Server.Services.Setup.Translation.CustomLanguageLayer> GetTranslationQuery(bool findNullTexts, int changeStatus, int objType, int lcid) {
			// The dictionary keys must match the server method's parameter names exactly, because
			// they are matched by name. Renaming one side alone breaks the call.
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("findNullTexts", findNullTexts);
			parameters.Add("changeStatus", changeStatus);
			parameters.Add("objType", objType);
			parameters.Add("lcid", lcid);
			// ValidateMethod checks the parameter values against the validation rules for this
			// operation before any request is sent. Invalid values throw here on the client.
			this.ValidateMethod("GetTranslationQuery", parameters);
			// The query is composable, so a caller's extra filters are combined with the four
			// parameters on the server.
			return base.CreateQuery<WorkBook.Server.Services.Setup.Translation.CustomLanguageLayer>("GetTranslation", parameters, false, true);
		}
		
		/// <summary>
		/// Ruft <see cref="EntityQuery{TEntity}"/> ab, der eine verfügbare GetTranslations-Abfrage darstellt.
		/// </summary>
		public EntityQuery<WorkBook.Server.Services.Setup.Translation.LanguageLayerBasic> GetTranslationsQuery(bool findNullTexts, int changeStatus, int objType, int lcid) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("findNullTexts", findNullTexts);
			parameters.Add("changeStatus", changeStatus);
			parameters.Add("objType", objType);
			parameters.Add("lcid", lcid);
			this.ValidateMethod("GetTranslationsQuery", parameters);
			// This query returns LanguageLayerBasic, a read-only set, while GetTranslation returns
			// the editable CustomLanguageLayer. Pick the query that matches whether the rows will
			// be changed.
			return base.CreateQuery<WorkBook.Server.Services.Setup.Translation.LanguageLayerBasic>("GetTranslations", parameters, false, true);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="data">
		/// Typ: <see cref="System.Byte"/>[]
		/// </param>
		/// <param name="callback">Der Rückrufdelegat, der beim Abschluss des Aufrufs aufgerufen werden soll.Falls diese Wert <c>null</c> ist, wird der Rückruf nicht aufgerufen.</param>
		/// <param name="userState">Vom Aufrufer definierter geheimer Wert, der ohne Änderung an das <paramref name="callback"/>-Rückrufdelegat übergeben wird.Falls das Ergebnis dieses Aufrufs abgerufen wurde, kann auf diesen Wert als <see cref="InvokeOperation.UserState"/> zugegriffen werden.</param>
		public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
			// hasSideEffects is true for every invoke operation in this class, including the Get
			// ones. Such calls are sent as POST and are not cached as plain GET requests.
			return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="data">
		/// Typ: <see cref="System.Byte"/>[]
		/// </param>
		public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
			// The non-generic InvokeOperation returns the base type. The cast recovers the typed
			// result, and it holds because the return type passed in is byte[].
			return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="data">
		/// Typ: <see cref="System.Byte"/>[]
		/// </param>
		/// <param name="callback">Der Rückrufdelegat, der beim Abschluss des Aufrufs aufgerufen werden soll.Falls diese Wert <c>null</c> ist, wird der Rückruf nicht aufgerufen.</param>
		/// <param name="userState">Vom Aufrufer definierter geheimer Wert, der ohne Änderung an das <paramref name="callback"/>-Rückrufdelegat übergeben wird.Falls das Ergebnis dieses Aufrufs abgerufen wurde, kann auf diesen Wert als <see cref="InvokeOperation.UserState"/> zugegriffen werden.</param>
		public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
			// The string overload returns the converted text directly, while
			// ConvertTextBytesToUTF8 returns the converted bytes. Both send the same single data
			// parameter.
			return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="data">
		/// Typ: <see cref="System.Byte"/>[]
		/// </param>
		public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
			// Without a callback, the caller must watch Completed or IsComplete on the returned
			// operation before reading Value. Value is empty until the call finishes.
			return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="nameOrNumber">
		/// Typ: <see cref="System.String"/>
		/// </param>
		/// <param name="throwException">
		/// Typ: <see cref="System.Boolean"/>
		/// </param>
		/// <param name="callback">Der Rückrufdelegat, der beim Abschluss des Aufrufs aufgerufen werden soll.Falls diese Wert <c>null</c> ist, wird der Rückruf nicht aufgerufen.</param>
		/// <param name="userState">Vom Aufrufer definierter geheimer Wert, der ohne Änderung an das <paramref name="callback"/>-Rückrufdelegat übergeben wird.Falls das Ergebnis dieses Aufrufs abgerufen wurde, kann auf diesen Wert als <see cref="InvokeOperation.UserState"/> zugegriffen werden.</param>
		public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetBasicSetting", parameters);
			// throwException is passed to the server unchanged. The client does nothing different
			// either way, and any server error shows up as an error on the returned operation.
			return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="nameOrNumber">
		/// Typ: <see cref="System.String"/>
		/// </param>
		/// <param name="throwException">
		/// Typ: <see cref="System.Boolean"/>
		/// </param>
		public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetBasicSetting", parameters);
			return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="compId">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		/// <param name="nameOrNumber">
		/// Typ: <see cref="System.String"/>
		/// </param>
		/// <param name="throwException">
		/// Typ: <see cref="System.Boolean"/>
		/// </param>
		/// <param name="callback">Der Rückrufdelegat, der beim Abschluss des Aufrufs aufgerufen werden soll.Falls diese Wert <c>null</c> ist, wird der Rückruf nicht aufgerufen.</param>
		/// <param name="userState">Vom Aufrufer definierter geheimer Wert, der ohne Änderung an das <paramref name="callback"/>-Rückrufdelegat übergeben wird.Falls das Ergebnis dieses Aufrufs abgerufen wurde, kann auf diesen Wert als <see cref="InvokeOperation.UserState"/> zugegriffen werden.</param>
		public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetCompanySetting", parameters);
			// compId goes first in the dictionary, but matching to the server parameters is by
			// name, not by position.
			return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="compId">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		/// <param name="nameOrNumber">
		/// Typ: <see cref="System.String"/>
		/// </param>
		/// <param name="throwException">
		/// Typ: <see cref="System.Boolean"/>
		/// </param>
		public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetCompanySetting", parameters);
			return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="messageID">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		/// <param name="callback">Der Rückrufdelegat, der beim Abschluss des Aufrufs aufgerufen werden soll.Falls diese Wert <c>null</c> ist, wird der Rückruf nicht aufgerufen.</param>
		/// <param name="userState">Vom Aufrufer definierter geheimer Wert, der ohne Änderung an das <paramref name="callback"/>-Rückrufdelegat übergeben wird.Falls das Ergebnis dieses Aufrufs abgerufen wurde, kann auf diesen Wert als <see cref="InvokeOperation.UserState"/> zugegriffen werden.</param>
		public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			this.ValidateMethod("GetMessageByID", parameters);
			return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="messageID">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		public InvokeOperation<string> GetMessageByID(int messageID) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			this.ValidateMethod("GetMessageByID", parameters);
			return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="messageID">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		/// <param name="lcid">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		/// <param name="callback">Der Rückrufdelegat, der beim Abschluss des Aufrufs aufgerufen werden soll.Falls diese Wert <c>null</c> ist, wird der Rückruf nicht aufgerufen.</param>
		/// <param name="userState">Vom Aufrufer definierter geheimer Wert, der ohne Änderung an das <paramref name="callback"/>-Rückrufdelegat übergeben wird.Falls das Ergebnis dieses Aufrufs abgerufen wurde, kann auf diesen Wert als <see cref="InvokeOperation.UserState"/> zugegriffen werden.</param>
		public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			parameters.Add("lcid", lcid);
			this.ValidateMethod("GetMessageByIDWithLcid", parameters);
			// This variant adds lcid to pick the language explicitly. GetMessageByID sends only
			// messageID and leaves the language to the server.
			return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="messageID">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		/// <param name="lcid">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			parameters.Add("lcid", lcid);
			this.ValidateMethod("GetMessageByIDWithLcid", parameters);
			return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="resourceId">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		/// <param name="settingId">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		/// <param name="callback">Der Rückrufdelegat, der beim Abschluss des Aufrufs aufgerufen werden soll.Falls diese Wert <c>null</c> ist, wird der Rückruf nicht aufgerufen.</param>
		/// <param name="userState">Vom Aufrufer definierter geheimer Wert, der ohne Änderung an das <paramref name="callback"/>-Rückrufdelegat übergeben wird.Falls das Ergebnis dieses Aufrufs abgerufen wurde, kann auf diesen Wert als <see cref="InvokeOperation.UserState"/> zugegriffen werden.</param>
		public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("resourceId", resourceId);
			parameters.Add("settingId", settingId);
			this.ValidateMethod("GetResourceSetting", parameters);
			return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation{TValue}"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="resourceId">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		/// <param name="settingId">
		/// Typ: <see cref="System.Int32"/>
		/// </param>
		public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("resourceId", resourceId);
			parameters.Add("settingId", settingId);
			this.ValidateMethod("GetResourceSetting", parameters);
			return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="callback">Der Rückrufdelegat, der beim Abschluss des Aufrufs aufgerufen werden soll.Falls diese Wert <c>null</c> ist, wird der Rückruf nicht aufgerufen.</param>
		/// <param name="userState">Vom Aufrufer definierter geheimer Wert, der ohne Änderung an das <paramref name="callback"/>-Rückrufdelegat übergeben wird.Falls das Ergebnis dieses Aufrufs abgerufen wurde, kann auf diesen Wert als <see cref="InvokeOperation.UserState"/> zugegriffen werden.</param>
		public InvokeOperation LanguageLayerLookupFill(Action<InvokeOperation> callback, object userState) {
			this.ValidateMethod("LanguageLayerLookupFill", null);
			// typeof(void) marks the operation as having no return value. Completion or an error
			// is the only outcome the caller sees.
			return this.InvokeOperation("LanguageLayerLookupFill", typeof(void), null, true, callback, userState);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		public InvokeOperation LanguageLayerLookupFill() {
			this.ValidateMethod("LanguageLayerLookupFill", null);
			return this.InvokeOperation("LanguageLayerLookupFill", typeof(void), null, true, null, null);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="lcid">
		/// Typ: <see cref="System.Nullable{System.Int32}"/>
		/// </param>
		/// <param name="objectType">
		/// Typ: <see cref="System.Nullable{System.Int32}"/>
		/// </param>
		/// <param name="callback">Der Rückrufdelegat, der beim Abschluss des Aufrufs aufgerufen werden soll.Falls diese Wert <c>null</c> ist, wird der Rückruf nicht aufgerufen.</param>
		/// <param name="userState">Vom Aufrufer definierter geheimer Wert, der ohne Änderung an das <paramref name="callback"/>-Rückrufdelegat übergeben wird.Falls das Ergebnis dieses Aufrufs abgerufen wurde, kann auf diesen Wert als <see cref="InvokeOperation.UserState"/> zugegriffen werden.</param>
		public InvokeOperation LaunguageLayerCustomLayerAppendSP(System.Nullable<int> lcid, System.Nullable<int> objectType, Action<InvokeOperation> callback, object userState) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			// lcid and objectType are nullable, and null is sent as is. Whether null means "all"
			// is up to the server.
			parameters.Add("lcid", lcid);
			parameters.Add("objectType", objectType);
			this.ValidateMethod("LaunguageLayerCustomLayerAppendSP", parameters);
			// This call changes server-side data but does not refresh any loaded entity set.
			// Reload the translation queries afterwards to see the appended rows.
			return this.InvokeOperation("LaunguageLayerCustomLayerAppendSP", typeof(void), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Ruft einen <see cref="InvokeOperation"/> ab, der die Ausführung eines Serviceaufrufs darstellt.
		/// </summary>
		/// <param name="lcid">
		/// Typ: <see cref="System.Nullable{System.Int32}"/>
		/// </param>
		/// <param name="objectType">
		/// Typ: <see cref="System.Nullable{System.Int32}"/>
		/// </param>
		public InvokeOperation LaunguageLayerCustomLayerAppendSP(System.Nullable<int> lcid, System.Nullable<int> objectType) {
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("lcid", lcid);
			parameters.Add("objectType", objectType);
			this.ValidateMethod("LaunguageLayerCustomLayerAppendSP", parameters);
			return this.InvokeOperation("LaunguageLayerCustomLayerAppendSP", typeof(void), parameters, true, null, null);
		}
		
		/// <summary>
		/// Erstellt einen neuen Domänenkontextentitäts-Container, der die Entitäten enthält, die von der Domäne erfasst wurden.
		/// </summary>
		protected override EntityContainer CreateEntityContainer() {
			// The DomainContext base constructor calls this factory before this class's own
			// constructor body runs. It must therefore not depend on any instance state of the
			// context.
			return new ApplicationTranslationDomainContextEntityContainer();
		}
		
		/// <summary>
		/// Ein einzelner abstrakter Domänenkontextentitäts-Container.
		/// </summary>
		internal sealed class ApplicationTranslationDomainContextEntityContainer : EntityContainer {
			/// <summary>
			/// Initialisieren Sie die Container EntitySets und ihre zugehörigen Vorgangsvorlagen.
			/// </summary>
			public ApplicationTranslationDomainContextEntityContainer() {
				// Rows of this type can be added, edited and removed locally and sent back through
				// SubmitChanges. Together with the LanguageLayerCustom set below, these are the
				// only two editable sets.
				this.CreateEntitySet<CustomLanguageLayer>(EntitySetOperations.Edit);
				// EntitySetOperations.None makes this set read-only. Adding, removing or editing a
				// Lang2 on the client throws instead of queuing a change. To allow edits here, the
				// flag and the server's update methods have to change together.
				this.CreateEntitySet<Lang2>(EntitySetOperations.None);
				// LanguageLayer has no public property on the context and no query in this class.
				// Its entities are reached only through EntityContainer, and they are read-only.
				this.CreateEntitySet<LanguageLayer>(EntitySetOperations.None);
				// LanguageLayerBasic rows come only from GetTranslations and are read-only. Edits
				// to translations must go through the CustomLanguageLayer set instead.
				this.CreateEntitySet<LanguageLayerBasic>(EntitySetOperations.None);
				// LanguageLayerCustom is editable but has no public property here. Changes to it
				// are reached through EntityContainer and still go out in the same SubmitChanges
				// change set.
				this.CreateEntitySet<LanguageLayerCustom>(EntitySetOperations.Edit);
			}
		}
    }
}
