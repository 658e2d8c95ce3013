/*
 * Supplies the display text for a subscription-management screen and its setup screen as static,
 * read-only string properties on the partial Strings class. Each getter checks the shared static
 * Translations member on every read. While it is null, the getter returns the English literal
 * written inline; once it is set, the getter indexes it with a key string identical to the
 * property's own name. Nothing is cached, so a read made after Translations is assigned or
 * replaced sees the new source, and reads made before that see only English. The properties keep
 * no state of their own and can be read in any order.
 */
using System.Windows;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// The key passed to Translations is a separate string literal that repeats the property
        /// name exactly. Renaming the property leaves the key unchanged, so both must be edited
        /// together to keep the lookup pointing at the same entry. When Translations is non-null,
        /// the inline "Job title" is not consulted, even if the indexer holds nothing for this key;
        /// the fallback covers only the null case.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_JOBTITLE { get { return Translations == null ? "Job title" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_JOBTITLE"]; } }
        /// <summary>
        /// Product names such as this one and the few below still go through Translations rather
        /// than being returned as constants. A translation set can therefore replace or localise
        /// them like any other label.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_LINKEDIN { get { return Translations == null ? "LinkedIn" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_LINKEDIN"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_LOCATION { get { return Translations == null ? "Location" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_LOCATION"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_MOBILE { get { return Translations == null ? "Mobile" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_MOBILE"]; } }
        /// <summary>
        /// This has the same fallback text "Notes" as the tab caption entry further down, but the
        /// two keys differ. A translation set may word the grid column and the tab differently, and
        /// changing one entry never affects the other.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_NOTES { get { return Translations == null ? "Notes" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_NOTES"]; } }
        /// <summary>
        /// The fallback is the abbreviation Qty. A translated value replaces the whole string, so
        /// any short form wanted in another language has to be written into the translation itself;
        /// no code here shortens or truncates text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_QTY { get { return Translations == null ? "Qty" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_QTY"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_SALESPRICE { get { return Translations == null ? "Sales price" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_SALESPRICE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_SKYPE { get { return Translations == null ? "Skype" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_SKYPE"]; } }
        /// <summary>
        /// The trailing period in "Subscription no." is part of the literal and is not added by
        /// code. The same holds for all punctuation in these fallbacks, so translations must carry
        /// their own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_SUBSCRIPTIONNO { get { return Translations == null ? "Subscription no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_SUBSCRIPTIONNO"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_TWITTER { get { return Translations == null ? "Twitter" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_TWITTER"]; } }
        /// <summary>
        /// Like its neighbours, this getter re-reads Translations on every access. Code that caches
        /// the returned string keeps the old language after Translations changes.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_UPDATED { get { return Translations == null ? "Updated" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_UPDATED"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_USER { get { return Translations == null ? "User" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_USER"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_VALUE { get { return Translations == null ? "Value" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_VALUE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_WORKPHONE { get { return Translations == null ? "Work phone" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_WORKPHONE"]; } }
        /// <summary>
        /// This is the only entry in the first group whose key segment is RUN instead of a column,
        /// tab or text-block segment. It still follows the same null check and the same
        /// key-equals-name lookup.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_RUN_SUBSCRIPTION { get { return Translations == null ? "Subscription" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_RUN_SUBSCRIPTION"]; } }
        /// <summary>
        /// The TABITEM entries from here through the subscription list form their own alphabetical
        /// run. Placement in the file has no run-time effect, because each property performs its
        /// own independent lookup.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_ATTRIBUTES { get { return Translations == null ? "Attributes" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_ATTRIBUTES"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_CONTACTPERSONS { get { return Translations == null ? "Contact persons" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_CONTACTPERSONS"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_DELIVERY { get { return Translations == null ? "Delivery" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_DELIVERY"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_INVOICEHISTORY { get { return Translations == null ? "Invoice history" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_INVOICEHISTORY"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_INVOICESPECIFICATION { get { return Translations == null ? "Invoice specification" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_INVOICESPECIFICATION"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_ITEMS { get { return Translations == null ? "Items" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_ITEMS"]; } }
        /// <summary>
        /// This shares the fallback "Notes" with the grid column entry above. The key differs only
        /// in its TABITEM segment, so a typo that swapped the segments would silently fetch the
        /// column's text instead of the tab's.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_NOTES { get { return Translations == null ? "Notes" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_NOTES"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_SUBSCRIPTIONAGREEMENT { get { return Translations == null ? "Subscription agreement" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_SUBSCRIPTIONAGREEMENT"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_SUBSCRIPTIONLIST { get { return Translations == null ? "Subscription list" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_SUBSCRIPTIONLIST"]; } }
        /// <summary>
        /// Text-block fallbacks from here on mostly end with a colon inside the literal, as in
        /// "Address:". No code appends one, so a translated entry written without a colon is shown
        /// without one.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_ADDRESS { get { return Translations == null ? "Address:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_ADDRESS"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_AGREEMENT { get { return Translations == null ? "Agreement:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_AGREEMENT"]; } }
        /// <summary>
        /// This differs from the previous entry only by a trailing S in both key and fallback. The
        /// two are distinct entries, and each needs its own translation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_AGREEMENTS { get { return Translations == null ? "Agreements:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_AGREEMENTS"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_CITY { get { return Translations == null ? "City:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_CITY"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_COMPANY { get { return Translations == null ? "Company:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_COMPANY"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_CUSTOMERPROJECT { get { return Translations == null ? "Customer project:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_CUSTOMERPROJECT"]; } }
        /// <summary>
        /// Keys are plain concatenations without separators inside the last segment, e.g.
        /// DELIVERYADDRESSSOURCE with three consecutive S characters. The lookup compares the
        /// literal as written, so no segment can be respelled in one place alone.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_DELIVERYADDRESSSOURCE { get { return Translations == null ? "Delivery address source:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_DELIVERYADDRESSSOURCE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_DELIVERYCOMMENT { get { return Translations == null ? "Delivery comment:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_DELIVERYCOMMENT"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_DELIVERYMETHOD { get { return Translations == null ? "Delivery method:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_DELIVERYMETHOD"]; } }
        /// <summary>
        /// The three final-comment entries differ only in their trailing digit, in both key and
        /// fallback. Because keys are ordinary strings, a wrong digit compiles without complaint
        /// and fetches another entry's text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_FINALCOMMENT1 { get { return Translations == null ? "Final comment 1:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_FINALCOMMENT1"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_FINALCOMMENT2 { get { return Translations == null ? "Final comment 2:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_FINALCOMMENT2"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_FINALCOMMENT3 { get { return Translations == null ? "Final comment 3:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_FINALCOMMENT3"]; } }
        /// <summary>
        /// As with every entry here, the property returns a string only. Any date or value shown
        /// next to this label comes from elsewhere; nothing in this getter formats it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INDEXATIONLASTUPDATE { get { return Translations == null ? "Indexation last update:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INDEXATIONLASTUPDATE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICECONTACTPERSON { get { return Translations == null ? "Invoice contact person:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICECONTACTPERSON"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICEDEBTOR { get { return Translations == null ? "Invoice debtor:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICEDEBTOR"]; } }
        /// <summary>
        /// The comma in the fallback is plain label text within "Invoice interval, no.:". It is not
        /// a separator that any code here splits on or interprets.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICEINTERVALNO { get { return Translations == null ? "Invoice interval, no.:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICEINTERVALNO"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICEINTERVALTYPE { get { return Translations == null ? "Invoice interval, type:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICEINTERVALTYPE"]; } }
        /// <summary>
        /// This getter returns the label only, with no template identifier or other data involved.
        /// It behaves exactly like the text-only properties around it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICETEMPLATEID { get { return Translations == null ? "Invoice template ID:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICETEMPLATEID"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICETITLE { get { return Translations == null ? "Invoice title:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICETITLE"]; } }
        /// <summary>
        /// The key ends at ...CURRENTSU while the fallback spells out the full sentence. The lookup
        /// uses the key exactly as written, so the key must stay as it stands unless the
        /// translation source is changed to match it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_ITEMSCONNECTEDTOCURRENTSU { get { return Translations == null ? "Items connected to current subscription:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_ITEMSCONNECTEDTOCURRENTSU"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_JOBNAMESUFFIX { get { return Translations == null ? "Job name suffix:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_JOBNAMESUFFIX"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_LASTINVOICEDATE { get { return Translations == null ? "Last invoice date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_LASTINVOICEDATE"]; } }
        /// <summary>
        /// Unlike most of its text-block neighbours, this fallback ends with a percent sign and no
        /// colon. The sign is literal text; it is not a placeholder filled in by this code.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_MAXCOMMISSION { get { return Translations == null ? "Max commission %" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_MAXCOMMISSION"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_NOTICEPERIOD { get { return Translations == null ? "Notice period:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_NOTICEPERIOD"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_PHASESTART { get { return Translations == null ? "Phase start:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_PHASESTART"]; } }
        /// <summary>
        /// This entry and the phase-start entry above share the PHASE stem but are separate keys
        /// with separate fallbacks. Each resolves on its own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_PHASESUBSCRIPTION { get { return Translations == null ? "Phase subscription:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_PHASESUBSCRIPTION"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_RECIPIENTCONTACT { get { return Translations == null ? "Recipient contact:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_RECIPIENTCONTACT"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_STARTDATE { get { return Translations == null ? "Start date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_STARTDATE"]; } }
        /// <summary>
        /// The fallback "State:" is only a label; this getter neither reads nor returns any state
        /// value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_STATE { get { return Translations == null ? "State:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_STATE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_SUBSCRIPTION { get { return Translations == null ? "Subscription:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_SUBSCRIPTION"]; } }
        /// <summary>
        /// This fallback has no colon, unlike the field labels before it. It reads as a heading
        /// phrase, and a translation for it should follow the same form if the screen relies on
        /// that distinction.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_SUBSCRIPTIONMANAGEMENT { get { return Translations == null ? "Subscription management" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_SUBSCRIPTIONMANAGEMENT"]; } }
        /// <summary>
        /// From here on, keys use the longer SUBSCRIPTIONMANAGEMENTSETUP prefix. These entries are
        /// separate from the ones above even where the wording overlaps, and they are again ordered
        /// alphabetically by control kind and then by name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_ADDDIMENSION { get { return Translations == null ? "Add dimension" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_ADDDIMENSION"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_CREATENEWITEM { get { return Translations == null ? "Create new item" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_CREATENEWITEM"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_CREATENEWSUBSCRIPTION { get { return Translations == null ? "Create new subscription" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_CREATENEWSUBSCRIPTION"]; } }
        /// <summary>
        /// Button fallbacks carry no trailing colon. Their wording is independent of the attribute
        /// and dimension entries they sit beside.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_DELETEATTRIBUTE { get { return Translations == null ? "Delete attribute" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_DELETEATTRIBUTE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_NEWATTRIBUTE { get { return Translations == null ? "New attribute" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_NEWATTRIBUTE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_REMOVEDIMENSION { get { return Translations == null ? "Remove dimension" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_REMOVEDIMENSION"]; } }
        /// <summary>
        /// This is the only CHECKBOX entry. Its text has no colon, matching the button and column
        /// entries rather than the text-block labels.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_CHECKBOX_INVOICEFORWARD { get { return Translations == null ? "Invoice forward" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_CHECKBOX_INVOICEFORWARD"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_CODE { get { return Translations == null ? "Code" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_CODE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_COSTPRICE { get { return Translations == null ? "Cost price" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_COSTPRICE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_CREDITOR { get { return Translations == null ? "Creditor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_CREDITOR"]; } }
        /// <summary>
        /// This and the following entry both begin with "Default". The shared stem carries no
        /// meaning for the lookup, which needs the full key to match.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DEFAULTPRICE { get { return Translations == null ? "Default price" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DEFAULTPRICE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DEFAULTSUBFEE { get { return Translations == null ? "Default sub fee" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DEFAULTSUBFEE"]; } }
        /// <summary>
        /// Fallback wording and key wording are written independently. The displayed English can be
        /// edited without touching the key, and the key without touching the English.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DEPENDENTRELATIONTOITEMS { get { return Translations == null ? "Dependant relation to items" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DEPENDENTRELATIONTOITEMS"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DIMENSIONNAME { get { return Translations == null ? "Dimension name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DIMENSIONNAME"]; } }
        /// <summary>
        /// The trailing period in "Dimension no." is literal, as in "Subscription no." above.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DIMENSIONNO { get { return Translations == null ? "Dimension no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DIMENSIONNO"]; } }
        /// <summary>
        /// This is the last entry of the setup group. As with the rest, the getter returns English
        /// only while Translations is null and otherwise returns whatever the indexer yields for
        /// this key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DIMENSIONVALUE { get { return Translations == null ? "Dimension value" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_DIMENSIONVALUE"]; } }
    }
}
