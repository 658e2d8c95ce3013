/*
 * Serves basic settings to signed-in employees in the role Employee, with every read and write
 * going through the LINQ to SQL DataContext supplied by the base class. Setting reads can narrow
 * to the settings linked to a tag, and text search runs in memory. Writes go through stored
 * procedures that receive the current user's ID. A setting's change log is read joined with the
 * names of the resources that made each change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Resources; (namespace held by no part)
// using WorkBook.Server.Utils; (namespace held by no part)

namespace WorkBook.Server.Services.Setup.BasicSettings
{   
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]

    public class BasicSettingDomainService : WorkBookDomainService<BasicSettingDataClassesDataContext>
    {
        /// <summary>
        /// Enum header ID that GetSalesCountryId passes to dbo.EnumTable.
        /// </summary>
        private const int settingCategory = 664;
        
        /// <summary>
        /// Get All Setting Category data
        /// </summary>
        public IQueryable<EnumTableResult1> GetSalesCountryId()
        {
            return DataContext.EnumTable(settingCategory);
        }


       /// <summary>
       /// Get Setting data
       /// </summary>

        public IQueryable<BasicSetting> GetSetUpBasicSetting(int enumVal)
        {
            // With no tag filter, the query covers every setting; an enumVal of 0 keeps it that
            // way.
            IQueryable<BasicSetting> resultBasicSettingTemp = DataContext.BasicSettings.AsQueryable();
                 
             IQueryable<BasicSettingTagFilterVarList> resultBasicSettingTagFilter;

             if (enumVal != 0)
             {
                 resultBasicSettingTagFilter = DataContext.GetBasisSettingTagFilterVarList(enumVal);

                 var varIdList = new List<int>();
                 // Enumerating runs the table-valued function now and copies its VarIds into a
                 // local list, so that Contains below becomes an IN list over SettingID. For
                 // example, VarIds 3 and 7 select settings 3 and 7, and an empty function result
                 // selects no settings.
                 foreach (var t in resultBasicSettingTagFilter)
                 {
                     varIdList.Add(t.VarId);
                 }

                 resultBasicSettingTemp = DataContext.BasicSettings.Where(x => varIdList.Contains(x.SettingID));  
             }

             // This loop executes the query and replaces a null or empty Category with "Empty" on
             // the loaded entity objects. The query returned below is a separate deferred query
             // that runs again when the caller enumerates it.
             foreach (var strval in resultBasicSettingTemp)
             {
                 strval.Category = string.IsNullOrEmpty(strval.Category) ? "Empty" : strval.Category;
             }

             // Only visible settings are kept, ordered by SettingID; nothing runs until the result
             // is enumerated.
             IQueryable<BasicSetting> resultBasicSetting =
                 resultBasicSettingTemp.Where(x => x.Visible == true).OrderBy(c => c.SettingID).AsQueryable();

             return resultBasicSetting;
        }

        /// <summary>
        /// Update Setting data
        /// </summary>
     
        public void UpdateBasicSetting(BasicSetting currentBasicSetting)
        {                       
        }

        /// <summary>
        /// Search functionality
        /// </summary>
        public IQueryable<BasicSetting> SearchBasicSettingsByText(string searchText)
        {
            // Every visible setting is loaded, and the text match is done in memory by lowercasing
            // both sides. A null field simply does not match.
            IOrderedQueryable<BasicSetting> resultBasicSettingTemp = DataContext.BasicSettings.Where(x => x.Visible == true).OrderBy(c => c.SettingID);
          
            var resultModifiedBasicSetting = new List<BasicSetting>();

            foreach (var strValue in resultBasicSettingTemp)
            {
                if ((strValue.ShortDescription != null && strValue.ShortDescription.ToLower().Contains(searchText.ToLower())) ||
                    (strValue.LongDescription != null && strValue.LongDescription.ToLower().Contains(searchText.ToLower())) ||
                    (strValue.Value != null && strValue.Value.ToLower().Contains(searchText.ToLower())))
                {
                    // Matches are copied into new BasicSetting objects, so the result holds no
                    // entities loaded by the DataContext.
                    var setting = new BasicSetting();
                    setting.Category = strValue.Category;
                    setting.DataType = strValue.DataType;
                    setting.DefaultValue = strValue.DefaultValue;
                    setting.LongDescription = strValue.LongDescription;
                    setting.SettingID = strValue.SettingID;
                    setting.SettingName = strValue.SettingName;
                    setting.ShortDescription = strValue.ShortDescription;
                    setting.ValidValues = strValue.ValidValues;
                    setting.ValidValuesSQL = strValue.ValidValuesSQL;
                    setting.Value = strValue.Value;
                    setting.Visible = strValue.Visible;
                    resultModifiedBasicSetting.Add(setting);
                }
            }

            IQueryable<BasicSetting> resultSearchBasicSetting = resultModifiedBasicSetting.AsQueryable();

            return resultSearchBasicSetting;
        }


        public IQueryable<BasicSetting> SearchBasicSettingsByID(int settingID)
        {
            // SettingID is the primary key, so the result has at most one row, and none when that
            // setting is hidden.
            IQueryable<BasicSetting> resultSearchBasicSetting = DataContext.BasicSettings.Where(x => x.SettingID==settingID && x.Visible).OrderBy(c => c.SettingID);
            return resultSearchBasicSetting;
        }


        [Invoke]
        public string SysVariablerSetValue(int variableId, string value)
        {
            // The procedure receives value by ref and may replace it. A nonzero return code is
            // passed to ThrowExceptionFromErrorID; on zero, the possibly replaced value is
            // returned.
            int resultval = DataContext.SysVariablerSetValue(CurrentUser.UserID, variableId, ref value);
            if(resultval != 0) this.ThrowExceptionFromErrorID(resultval);
            return value;
        }

        /// <summary>
        /// Update basic Settings
        /// </summary>
        [Invoke]
        public void GeneralUpdate()
        {
            // The procedure's return code is discarded here.
            DataContext.GenerelUpdate(CurrentUser.UserID);
        }


        /// <summary>
        /// The change log of one basic setting, latest change first, with the name of the resource that made it.
        /// </summary>
        public IQueryable<SysVariablerLog> GetSysVariablerLog(string variableNavn)
        {
            // The group join with DefaultIfEmpty keeps log rows that match no resource, and
            // RessNavn is then null. Rows with the same ChangeDate are ordered by RowId, newest
            // first.
            var rows = from l in DataContext.GetTable<SysVariablerLog>()
                       join r in DataContext.GetTable<SysVariablerLogRess>() on l.ChangeResId equals (int?)r.RessID into rs
                       from r in rs.DefaultIfEmpty()
                       where l.VariableNavn == variableNavn
                       orderby l.ChangeDate descending, l.RowId descending
                       select new { l.RowId, l.VariableNavn, l.VaerdiOLD, l.VaerdiNew, l.ChangeResId, l.ChangeDate, r.RessNavn };
            // ToList runs the query first, and SysVariablerLog objects are built afterwards in
            // memory, since LINQ to SQL rejects constructing a mapped entity type inside a query.
            return rows.ToList().Select(x => new SysVariablerLog
            {
                RowId = x.RowId,
                VariableNavn = x.VariableNavn,
                VaerdiOLD = x.VaerdiOLD,
                VaerdiNew = x.VaerdiNew,
                ChangeResId = x.ChangeResId,
                ChangeDate = x.ChangeDate,
                ChangedByResource = x.RessNavn
            }).AsQueryable();
        }
    }
}
