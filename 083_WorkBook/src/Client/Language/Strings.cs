namespace WorkBook.Client.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to ProjectNo.
        /// </summary>
        public static string IDS_COLUMNHEADER_PROJECTNAME2 {
            get {
                // The key passed to GetString must match both this property's name and the entry
                // in the resource file. ResourceManager.GetString returns null rather than
                // throwing when the key is absent, so a renamed entry shows up as an empty header,
                // not an error.
                return ResourceManager.GetString("IDS_COLUMNHEADER_PROJECTNAME2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CustRes.
        /// </summary>
        public static string IDS_COLUMNHEADER_CUSTRESID {
            get {
                // When resourceCulture is null, the ResourceManager resolves this text for the
                // current UI culture. Setting resourceCulture makes every header follow that
                // culture instead.
                return ResourceManager.GetString("IDS_COLUMNHEADER_CUSTRESID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IsReady.
        /// </summary>
        public static string IDS_COLUMNHEADER_ISREADY {
            get {
                // A culture that lacks this entry falls back to the neutral resources. The summary
                // above shows the neutral-culture text.
                return ResourceManager.GetString("IDS_COLUMNHEADER_ISREADY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JobId.
        /// </summary>
        public static string IDS_COLUMNHEADER_JOBID {
            get {
                // A new lookup runs on each read. Cache the returned string only if the grid never
                // needs to follow a change of culture.
                return ResourceManager.GetString("IDS_COLUMNHEADER_JOBID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Department.
        /// </summary>
        public static string IDS_COLUMNHEADER_DEPARTMENTNAME {
            get {
                // The property name, the key string and the resource entry must stay identical. A
                // mismatch between any two of them compiles cleanly but returns null at run time.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DEPARTMENTNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library dims1.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM1CD {
            get {
                // This header and IDS_COLUMNHEADER_DIM1ID are separate entries. Their neutral
                // texts differ ("Library dims1" and "Dims1"), so each one must be translated on
                // its own.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM1CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library dims2.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM2CD {
            get {
                // The DIM1 to DIM10 CD keys follow one numbering pattern. Adding an eleventh
                // dimension needs a new resource entry and a new property, because nothing here
                // builds keys from a number.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM2CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library dims3.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM3CD {
            get {
                // The DIM3 header uses the same lookup pattern as DIM1 and DIM2. Only the key
                // string differs, and it must match the entry exactly in spelling and case.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM3CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library dims4.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM4CD {
            get {
                // Each header is held as its own resource entry. A translator who changes this
                // text leaves the other DIM headers unchanged.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM4CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library dims5.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM5CD {
            get {
                // GetString returns whatever string the resource entry holds. A translated empty
                // entry therefore yields an empty header, not a fallback to the neutral text.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM5CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library dims6.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM6CD {
            get {
                // A key missing from every culture, including the neutral one, returns null.
                // Bindings that show this header then display nothing.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM6CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library dims7.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM7CD {
            get {
                // The key string is an ordinary literal, so a rename tool that updates only the
                // property name leaves this lookup pointing at the old entry.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM7CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library dims8.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM8CD {
            get {
                // This header belongs to the CD set of dimension columns. The ID set further down
                // carries its own entries for the same dimension numbers.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM8CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library dims9.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM9CD {
            get {
                // The lookup happens inside the getter, so the header always reflects the culture
                // in force at the moment of the read.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM9CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library dims10.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM10CD {
            get {
                // The two-digit suffix is part of the key itself. DIM10CD and DIM1CD are distinct
                // entries, and neither is built from a number.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM10CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        public static string IDS_COLUMNHEADER_COUNTRYCD {
            get {
                // This CD header and IDS_COLUMNHEADER_COUNTRYID share the neutral text "Country".
                // The two entries must be kept in step by hand if the wording changes.
                return ResourceManager.GetString("IDS_COLUMNHEADER_COUNTRYCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Division.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIVISIONCD {
            get {
                // DIVISIONCD and DIVISIONID both read "Division" in the neutral culture. They are
                // still separate keys, so each needs its own translation.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIVISIONCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region.
        /// </summary>
        public static string IDS_COLUMNHEADER_REGIONCD {
            get {
                // This entry is paired with IDS_COLUMNHEADER_REGIONID, which has the same neutral
                // text. Changing one does not change the other.
                return ResourceManager.GetString("IDS_COLUMNHEADER_REGIONCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Platform.
        /// </summary>
        public static string IDS_COLUMNHEADER_PLATFORMCD {
            get {
                // PLATFORMCD has the same neutral text as PLATFORMID. Keep both entries in the
                // resource file, because either may be bound on its own.
                return ResourceManager.GetString("IDS_COLUMNHEADER_PLATFORMCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality level.
        /// </summary>
        public static string IDS_COLUMNHEADER_QUALITYLEVELCD {
            get {
                // The neutral text of this entry contains a space. Grids that build column keys
                // from the header text would see "Quality level", not the key.
                return ResourceManager.GetString("IDS_COLUMNHEADER_QUALITYLEVELCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profit center.
        /// </summary>
        public static string IDS_COLUMNHEADER_PROFITCENTERCD {
            get {
                // PROFITCENTERCD and PROFITCENTERID share the same neutral text. The two entries
                // are not linked, so both need updating when the wording changes.
                return ResourceManager.GetString("IDS_COLUMNHEADER_PROFITCENTERCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Practice area.
        /// </summary>
        public static string IDS_COLUMNHEADER_PRACTICEAREACD {
            get {
                // This entry is paired with PRACTICEAREAID. Both entries are looked up
                // independently, with no fallback from one to the other.
                return ResourceManager.GetString("IDS_COLUMNHEADER_PRACTICEAREACD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consulting center.
        /// </summary>
        public static string IDS_COLUMNHEADER_CONSULTINGCENTERCD {
            get {
                // CONSULTINGCENTERCD shares its neutral text with CONSULTINGCENTERID. Keeping both
                // entries lets each column be relabelled separately.
                return ResourceManager.GetString("IDS_COLUMNHEADER_CONSULTINGCENTERCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology.
        /// </summary>
        public static string IDS_COLUMNHEADER_TECHNOLOGYCD {
            get {
                // This is the last entry of the CD set. The ID set for the same dimension names
                // begins with DIM1ID below.
                return ResourceManager.GetString("IDS_COLUMNHEADER_TECHNOLOGYCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dims1.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM1ID {
            get {
                // The ID headers read "DimsN", while the matching CD headers read "Library dimsN".
                // Users can tell the two columns apart only by that wording.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM1ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dims2.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM2ID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM2ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dims3.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM3ID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM3ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dims4.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM4ID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM4ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dims5.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM5ID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM5ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dims6.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM6ID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM6ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dims7.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM7ID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM7ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dims8.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM8ID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM8ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dims9.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM9ID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM9ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dims10.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM10ID {
            get {
                // DIM10ID is a separate key from DIM1ID. Matching on a key prefix would confuse
                // the two, so keys are always compared whole.
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIM10ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        public static string IDS_COLUMNHEADER_COUNTRYID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_COUNTRYID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Division.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIVISIONID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_DIVISIONID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region.
        /// </summary>
        public static string IDS_COLUMNHEADER_REGIONID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_REGIONID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Platform.
        /// </summary>
        public static string IDS_COLUMNHEADER_PLATFORMID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_PLATFORMID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality level.
        /// </summary>
        public static string IDS_COLUMNHEADER_QUALITYLEVELID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_QUALITYLEVELID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profit center.
        /// </summary>
        public static string IDS_COLUMNHEADER_PROFITCENTERID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_PROFITCENTERID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Practice area.
        /// </summary>
        public static string IDS_COLUMNHEADER_PRACTICEAREAID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_PRACTICEAREAID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consulting center.
        /// </summary>
        public static string IDS_COLUMNHEADER_CONSULTINGCENTERID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_CONSULTINGCENTERID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology.
        /// </summary>
        public static string IDS_COLUMNHEADER_TECHNOLOGYID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_TECHNOLOGYID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AreaId.
        /// </summary>
        public static string IDS_COLUMNHEADER_AID {
            get {
                // AID and AID2 both read "AreaId" in the neutral culture. They are separate
                // entries, so each can be translated differently for its own grid.
                return ResourceManager.GetString("IDS_COLUMNHEADER_AID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RegDate.
        /// </summary>
        public static string IDS_COLUMNHEADER_REGDATE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_REGDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HrsQty.
        /// </summary>
        public static string IDS_COLUMNHEADER_HRSQTY {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_HRSQTY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HrsCost.
        /// </summary>
        public static string IDS_COLUMNHEADER_HRSCOST {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_HRSCOST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HrsSale.
        /// </summary>
        public static string IDS_COLUMNHEADER_HRSSALE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_HRSSALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RegDescription.
        /// </summary>
        public static string IDS_COLUMNHEADER_SUPPLEMENTALDESCR {
            get {
                // The key says SUPPLEMENTALDESCR but the neutral text is "RegDescription". Search
                // by key, not by the displayed text, when tracing a column.
                return ResourceManager.GetString("IDS_COLUMNHEADER_SUPPLEMENTALDESCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostDate.
        /// </summary>
        public static string IDS_COLUMNHEADER_POSTDATE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_POSTDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JournNo.
        /// </summary>
        public static string IDS_COLUMNHEADER_JOURNNO {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_JOURNNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefRecId.
        /// </summary>
        public static string IDS_COLUMNHEADER_REFRECID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_REFRECID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MatRefnum.
        /// </summary>
        public static string IDS_COLUMNHEADER_MATREFNUM {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_MATREFNUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty.
        /// </summary>
        public static string IDS_COLUMNHEADER_QTY {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_QTY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoucherNum.
        /// </summary>
        public static string IDS_COLUMNHEADER_VOUCHNUM {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_VOUCHNUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string IDS_COLUMNHEADER_AMOUNTNET {
            get {
                // The key AMOUNTNET shows "Amount" in the neutral culture. The "Net" qualifier
                // appears only in the key.
                return ResourceManager.GetString("IDS_COLUMNHEADER_AMOUNTNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AmountVAT.
        /// </summary>
        public static string IDS_COLUMNHEADER_AMOUNTVAT {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_AMOUNTVAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AmountSale.
        /// </summary>
        public static string IDS_COLUMNHEADER_AMOUNTSALE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_AMOUNTSALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvoiceNum.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICENUM {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_INVOICENUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvoiceDay.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICEDATE2 {
            get {
                // The key ends in "2" while its neutral text is "InvoiceDay". The summary above
                // documents the text, not the key name.
                return ResourceManager.GetString("IDS_COLUMNHEADER_INVOICEDATE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvoiceNumFixed.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICENUMFIXED {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_INVOICENUMFIXED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SyncStatus.
        /// </summary>
        public static string IDS_COLUMNHEADER_SYNCSTATUS {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_SYNCSTATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvNum.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVNUM {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_INVNUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvDate.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVDATE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_INVDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvType.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVTYPE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_INVTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AreaId.
        /// </summary>
        public static string IDS_COLUMNHEADER_AID2 {
            get {
                // This entry duplicates the neutral text of IDS_COLUMNHEADER_AID. Removing either
                // one breaks whichever grid binds to it.
                return ResourceManager.GetString("IDS_COLUMNHEADER_AID2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AmountTotal.
        /// </summary>
        public static string IDS_COLUMNHEADER_AMOUNTTOTAL {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_AMOUNTTOTAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AccNo.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACCNO {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ACCNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AccType.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACCTYPE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ACCTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AccDesc.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACCDESC {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ACCDESC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SumFromAccNo.
        /// </summary>
        public static string IDS_COLUMNHEADER_SUMFROMACCNO {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_SUMFROMACCNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ReportPageBreak.
        /// </summary>
        public static string IDS_COLUMNHEADER_REPORTPAGEBREAK {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_REPORTPAGEBREAK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ReportIndentation.
        /// </summary>
        public static string IDS_COLUMNHEADER_REPORTINDENTATION {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_REPORTINDENTATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ReportLineFeed.
        /// </summary>
        public static string IDS_COLUMNHEADER_REPORTLINEFEED {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_REPORTLINEFEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LineNum.
        /// </summary>
        public static string IDS_COLUMNHEADER_LINENUM {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_LINENUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LineStyle.
        /// </summary>
        public static string IDS_COLUMNHEADER_LINESTYLE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_LINESTYLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AccId.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACCID {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ACCID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ActNum.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACTNUM {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ACTNUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ActText.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACTTEXT {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ACTTEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ActTextShort.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACTTEXTSHORT {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ACTTEXTSHORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PhaseNum.
        /// </summary>
        public static string IDS_COLUMNHEADER_PHASENUM {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_PHASENUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TimeHrsCost.
        /// </summary>
        public static string IDS_COLUMNHEADER_TIMEHRSCOST {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_TIMEHRSCOST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TimeHrsSale.
        /// </summary>
        public static string IDS_COLUMNHEADER_TIMEHRSSALE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_TIMEHRSSALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MatSale.
        /// </summary>
        public static string IDS_COLUMNHEADER_MATSALE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_MATSALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External profit factor.
        /// </summary>
        public static string IDS_COLUMNHEADER_EXTPROFITFACTOR {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_EXTPROFITFACTOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AllowTimeReg.
        /// </summary>
        public static string IDS_COLUMNHEADER_ALLOWTIMEREG {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ALLOWTIMEREG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AllowMatReg.
        /// </summary>
        public static string IDS_COLUMNHEADER_ALLOWMATREG {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ALLOWMATREG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AllowExpReg.
        /// </summary>
        public static string IDS_COLUMNHEADER_ALLOWEXPREG {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ALLOWEXPREG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string IDS_COLUMNHEADER_CODE {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string IDS_COLUMNHEADER_NAME {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        public static string IDS_COLUMNHEADER_ADDRESS {
            get {
                return ResourceManager.GetString("IDS_COLUMNHEADER_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telephone.
        /// </summary>
        public static string IDS_COLUMNHEADER_TELEPHONE {
            get {
                // Like every header in this class, this one is read-only and static, so all grids
                // share the same lookup.
                return ResourceManager.GetString("IDS_COLUMNHEADER_TELEPHONE", resourceCulture);
            }
        }
    }
}
