#pragma warning disable 1591

namespace Artemis.Localization.Dalretix {
    using System;
    
    
    public partial class DalretixLang {

        /// <summary>
        ///   Looks up a localized string similar to No front tooltip.
        /// </summary>
        public static string SectionNoFrontTT {
            get {
                return ResourceManager.GetString("SectionNoFrontTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preffered domain.
        /// </summary>
        public static string SectionPrefferedUrlDomain {
            get {
                return ResourceManager.GetString("SectionPrefferedUrlDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If empty, not expected domain inclusion in corresponding URLs.
        /// </summary>
        public static string SectionPrefferedUrlDomainTT {
            get {
                return ResourceManager.GetString("SectionPrefferedUrlDomainTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sections.
        /// </summary>
        public static string Sections {
            get {
                return ResourceManager.GetString("Sections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administation of web page sections.
        /// </summary>
        public static string SectionsModuleDesc {
            get {
                return ResourceManager.GetString("SectionsModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sections.
        /// </summary>
        public static string SectionsModuleName {
            get {
                return ResourceManager.GetString("SectionsModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heading.
        /// </summary>
        public static string SectionTitle {
            get {
                return ResourceManager.GetString("SectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format.
        /// </summary>
        public static string SectionTitleFormat {
            get {
                return ResourceManager.GetString("SectionTitleFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title format.|chars 0 a 255; Title template for sections. The replacement ($TITLE; details below) says where to put title content. Case sensitive.|Replacements:
        ///$TITLE - replaced by title content.
        ///$TITLE_C - replaced by title content stripped of  diacrytics, by the formula:
        ///(x.IndexOf(&apos;?&apos;)!=-1)?System.Text.RegularExpressions.Regex.Replace(x.Normalize(System.Text.NormalizationForm.FormD), @&quot;\p{IsCombiningDiacriticalMarks}+&quot;, &quot;&quot;):x
        ///$DOM - replaced by preffered domain if set; otherwise by Axis domain name.
        ///$SECTIONAME - replaced with section name.|with ..|.|: instance.| used otherwise|The body may contains the replacements defined in title format.
        ///It will be san [rest of string was truncated]&quot;;.
        /// </summary>
        public static string SectionTitleFormatToolTip {
            get {
                return ResourceManager.GetString("SectionTitleFormatToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Preferred in the header &lt;title&gt;..&lt;/title&gt; tag. If is empty, the title may be set in property &apos;Settings|Attributes HTML&apos;. If there is not set either this, a header title is composed as follows: $TITLE - $DOM.|chars 0 to 255.
        /// </summary>
        public static string SectionTitleToolTip {
            get {
                return ResourceManager.GetString("SectionTitleToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alternative.
        /// </summary>
        public static string SectionUrlDomainNames {
            get {
                return ResourceManager.GetString("SectionUrlDomainNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domains which may be assigned to site pages, e.g. a domain or a domain=ID pair, etc (APP_URL_DOMAINS).
        ///chars 0 to 4000.
        /// </summary>
        public static string SectionUrlDomainNamesTT {
            get {
                return ResourceManager.GetString("SectionUrlDomainNamesTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System name.
        /// </summary>
        public static string SectionUrlName {
            get {
                return ResourceManager.GetString("SectionUrlName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System name included in websites URL addresses.|chars 1 to 250 in ASCII. It is set as path after the domain (directory). Do not set it start with &quot;_&quot; sign.|If it is &quot;RAC&quot;, a URL path might end with /rac
        ///
        ///Other sections can not == &quot;RAC&quot;..
        /// </summary>
        public static string SectionUrlNameToolTip {
            get {
                return ResourceManager.GetString("SectionUrlNameToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable &apos;Web Analytics&apos;.
        /// </summary>
        public static string SectionUseServerGA {
            get {
                return ResourceManager.GetString("SectionUseServerGA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checked &apos;Web Analytics&apos; will be disabled. Unchecked &apos;Web Analytics&apos; will be used if they are settle in &apos;Settings|System&apos;.
        /// </summary>
        public static string SectionUseServerGATT {
            get {
                return ResourceManager.GetString("SectionUseServerGATT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With Banners.
        /// </summary>
        public static string SectionWithoutGA {
            get {
                return ResourceManager.GetString("SectionWithoutGA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Check to show ads and banners  on pages.
        /// </summary>
        public static string SectionWithoutGATT {
            get {
                return ResourceManager.GetString("SectionWithoutGATT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Page.
        /// </summary>
        public static string SelectedPage {
            get {
                return ResourceManager.GetString("SelectedPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  System name.
        /// </summary>
        public static string SelectedPageAlias {
            get {
                return ResourceManager.GetString("SelectedPageAlias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System name included in website URL addresses. chars 1 to 250.
        /// </summary>
        public static string SelectedPageAliasToolTip {
            get {
                return ResourceManager.GetString("SelectedPageAliasToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Select a page..
        /// </summary>
        public static string SelectJoinedPageIdSelectPageToJoinTT {
            get {
                return ResourceManager.GetString("SelectJoinedPageIdSelectPageToJoinTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to - - - Select a page - - -.
        /// </summary>
        public static string SelectPage {
            get {
                return ResourceManager.GetString("SelectPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recipients list is empty.
        /// </summary>
        public static string SendCampaignToEmptyMail {
            get {
                return ResourceManager.GetString("SendCampaignToEmptyMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target mail server counter permission is low from: {0}.
        /// </summary>
        public static string SendCampaignToForbidenDomain {
            get {
                return ResourceManager.GetString("SendCampaignToForbidenDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send testing Email.
        /// </summary>
        public static string SendTestEmail {
            get {
                return ResourceManager.GetString("SendTestEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email address.
        /// </summary>
        public static string SendTestEmailEmailAddress {
            get {
                return ResourceManager.GetString("SendTestEmailEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testing email deliveried.
        /// </summary>
        public static string SendTestEmailSent {
            get {
                return ResourceManager.GetString("SendTestEmailSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send a testing email.
        /// </summary>
        public static string SendTestEmailToolTip {
            get {
                return ResourceManager.GetString("SendTestEmailToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sessions.
        /// </summary>
        public static string Sessions {
            get {
                return ResourceManager.GetString("Sessions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to.
        /// </summary>
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string ShortActive {
            get {
                return ResourceManager.GetString("ShortActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show.
        /// </summary>
        public static string Show {
            get {
                return ResourceManager.GetString("Show", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show all Items.
        /// </summary>
        public static string ShowAllItems {
            get {
                return ResourceManager.GetString("ShowAllItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show all menu items.
        /// </summary>
        public static string ShowAllMenu {
            get {
                return ResourceManager.GetString("ShowAllMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch main menu between dynamic and full format.It is reasonable for static sitemaps.
        /// </summary>
        public static string ShowAllMenuTT {
            get {
                return ResourceManager.GetString("ShowAllMenuTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shown columns.
        /// </summary>
        public static string ShowColumns {
            get {
                return ResourceManager.GetString("ShowColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected database information.
        /// </summary>
        public static string ShowDatabaseInfo {
            get {
                return ResourceManager.GetString("ShowDatabaseInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter.
        /// </summary>
        public static string ShowFilter {
            get {
                return ResourceManager.GetString("ShowFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new registration.
        /// </summary>
        public static string ShowNewRegistration {
            get {
                return ResourceManager.GetString("ShowNewRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string ShowProcessEventsTime {
            get {
                return ResourceManager.GetString("ShowProcessEventsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string ShowProps {
            get {
                return ResourceManager.GetString("ShowProps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show redirect menu.
        /// </summary>
        public static string ShowRedirectMenu {
            get {
                return ResourceManager.GetString("ShowRedirectMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show redirect menu standard items or a custom sitemap coming from &apos;Section|XML sitemap&apos;.
        /// </summary>
        public static string ShowRedirectMenuTT {
            get {
                return ResourceManager.GetString("ShowRedirectMenuTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unpublic pages.
        /// </summary>
        public static string ShowUnpublicPages {
            get {
                return ResourceManager.GetString("ShowUnpublicPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editor&apos;s profile.
        /// </summary>
        public static string ShowUserProfile {
            get {
                return ResourceManager.GetString("ShowUserProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size [MB].
        /// </summary>
        public static string SizeMB {
            get {
                return ResourceManager.GetString("SizeMB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skip&apos;s can cause that the Nth number of records will not be displayed..
        /// </summary>
        public static string SkipIfMod256IsZero {
            get {
                return ResourceManager.GetString("SkipIfMod256IsZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some records might not be displayed, if the current page swap position divided by 256 leave reminder zero.
        /// </summary>
        public static string SkipIfMod256IsZeroTT {
            get {
                return ResourceManager.GetString("SkipIfMod256IsZeroTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slider preview.
        /// </summary>
        public static string SliderPreviewModuleDesc {
            get {
                return ResourceManager.GetString("SliderPreviewModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slider preview.
        /// </summary>
        public static string SliderPreviewModuleName {
            get {
                return ResourceManager.GetString("SliderPreviewModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort by name A-&gt;Z.
        /// </summary>
        public static string SortDocumentsAscendingToolTip {
            get {
                return ResourceManager.GetString("SortDocumentsAscendingToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort by name Z-&gt;A.
        /// </summary>
        public static string SortDocumentsDescendingToolTip {
            get {
                return ResourceManager.GetString("SortDocumentsDescendingToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort ascending by name.
        /// </summary>
        public static string SortManualsAscendingToolTip {
            get {
                return ResourceManager.GetString("SortManualsAscendingToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort descending by name.
        /// </summary>
        public static string SortManualsDescendingToolTip {
            get {
                return ResourceManager.GetString("SortManualsDescendingToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSL.
        /// </summary>
        public static string Ssl {
            get {
                return ResourceManager.GetString("Ssl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login ticket error details indicate that by blocking  circuit.
        /// </summary>
        public static string SslDeniedDetail {
            get {
                return ResourceManager.GetString("SslDeniedDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The relevant client &apos;s login client is blocked. Login may fail is that &apos;s login client is provided with SSL and it is not connected over a secure connection.
        /// </summary>
        public static string SslDeniedMessage {
            get {
                return ResourceManager.GetString("SslDeniedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The client is not authenticated.
        /// </summary>
        public static string SslDeniedTitle {
            get {
                return ResourceManager.GetString("SslDeniedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string SslType {
            get {
                return ResourceManager.GetString("SslType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System setting for step by step publication....
        /// </summary>
        public static string SslTypeTT {
            get {
                return ResourceManager.GetString("SslTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start publishing.
        /// </summary>
        public static string StartPublishing {
            get {
                return ResourceManager.GetString("StartPublishing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        public static string State {
            get {
                return ResourceManager.GetString("State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to States.
        /// </summary>
        public static string States {
            get {
                return ResourceManager.GetString("States", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistics class is needed to fill by the corresponding web application (client)  having the same namespace with the same name. The class may implement interface Dalretix.Services.Statistics.Server.IStatisticsAppLogic.
        ///
        ///Other interfaces its members, .. are given at Dalretix/Application/3_TemplateTune/AppStatisticsData.vb.
        ///
        ///DalretixClass = &apos;EP&apos;, DalretixMethod = &apos;EXTERN_CLS&apos;. (See the example of DalretixInstruction tags..
        /// </summary>
        public static string StatiasticsTypeTT {
            get {
                return ResourceManager.GetString("StatiasticsTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistics.
        /// </summary>
        public static string Statistics {
            get {
                return ResourceManager.GetString("Statistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistics completition.
        /// </summary>
        public static string StatisticsEditModuleDesc {
            get {
                return ResourceManager.GetString("StatisticsEditModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistics completition.
        /// </summary>
        public static string StatisticsEditModuleName {
            get {
                return ResourceManager.GetString("StatisticsEditModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of statistics.
        /// </summary>
        public static string StatisticsModuleDesc {
            get {
                return ResourceManager.GetString("StatisticsModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of statistics.
        /// </summary>
        public static string StatisticsModuleName {
            get {
                return ResourceManager.GetString("StatisticsModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected.
        /// </summary>
        public static string StatisticsSelecedDocument {
            get {
                return ResourceManager.GetString("StatisticsSelecedDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistics selected as the current one..
        /// </summary>
        public static string StatisticsSelecedDocumentTT {
            get {
                return ResourceManager.GetString("StatisticsSelecedDocumentTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Street.
        /// </summary>
        public static string Street {
            get {
                return ResourceManager.GetString("Street", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String 1.
        /// </summary>
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String.
        /// </summary>
        public static string StrVal {
            get {
                return ResourceManager.GetString("StrVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Super Administrator.
        /// </summary>
        public static string SuperAdministrator {
            get {
                return ResourceManager.GetString("SuperAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Surname.
        /// </summary>
        public static string Surname {
            get {
                return ResourceManager.GetString("Surname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  System Job Type.
        /// </summary>
        public static string SystemJobType {
            get {
                return ResourceManager.GetString("SystemJobType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table.
        /// </summary>
        public static string Table {
            get {
                return ResourceManager.GetString("Table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data size,Kb.
        /// </summary>
        public static string TableDataSize {
            get {
                return ResourceManager.GetString("TableDataSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data size.
        /// </summary>
        public static string TableDataSizeToolTip {
            get {
                return ResourceManager.GetString("TableDataSizeToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index size,Kb.
        /// </summary>
        public static string TableIndexSize {
            get {
                return ResourceManager.GetString("TableIndexSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index size.
        /// </summary>
        public static string TableIndexSizeToolTip {
            get {
                return ResourceManager.GetString("TableIndexSizeToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string TableName {
            get {
                return ResourceManager.GetString("TableName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table name.
        /// </summary>
        public static string TableNameToolTip {
            get {
                return ResourceManager.GetString("TableNameToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reserved size,Kb.
        /// </summary>
        public static string TableReservedSize {
            get {
                return ResourceManager.GetString("TableReservedSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reserved size.
        /// </summary>
        public static string TableReservedSizeToolTip {
            get {
                return ResourceManager.GetString("TableReservedSizeToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rows.
        /// </summary>
        public static string TableRows {
            get {
                return ResourceManager.GetString("TableRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of rows.
        /// </summary>
        public static string TableRowsToolTip {
            get {
                return ResourceManager.GetString("TableRowsToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsued size,Kb.
        /// </summary>
        public static string TableUnused {
            get {
                return ResourceManager.GetString("TableUnused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unused size.
        /// </summary>
        public static string TableUnusedToolTip {
            get {
                return ResourceManager.GetString("TableUnusedToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute &apos;class&apos;.
        /// </summary>
        public static string TagClass {
            get {
                return ResourceManager.GetString("TagClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute &apos;id&apos;.
        /// </summary>
        public static string TagId {
            get {
                return ResourceManager.GetString("TagId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute &apos;style&apos;.
        /// </summary>
        public static string TagInlineStyle {
            get {
                return ResourceManager.GetString("TagInlineStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tasks.
        /// </summary>
        public static string Tasks {
            get {
                return ResourceManager.GetString("Tasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of tasks.
        /// </summary>
        public static string TasksToolTip {
            get {
                return ResourceManager.GetString("TasksToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template.
        /// </summary>
        public static string Template {
            get {
                return ResourceManager.GetString("Template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System unique name.
        /// </summary>
        public static string TemplateAliasToolTip {
            get {
                return ResourceManager.GetString("TemplateAliasToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template structure and formatting copy created.
        /// </summary>
        public static string TemplateCopyCreated {
            get {
                return ResourceManager.GetString("TemplateCopyCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit template structure and formatting.
        /// </summary>
        public static string TemplateEditModuleDesc {
            get {
                return ResourceManager.GetString("TemplateEditModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Templates.
        /// </summary>
        public static string TemplateEditModuleName {
            get {
                return ResourceManager.GetString("TemplateEditModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default template file will be created at directory /Templates..
        /// </summary>
        public static string TemplateNameToolTip {
            get {
                return ResourceManager.GetString("TemplateNameToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Path.
        /// </summary>
        public static string TemplatePath {
            get {
                return ResourceManager.GetString("TemplatePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If the file does not exist, it will be automaticly created. Content of the template may be edited by File manager, tab Templates. If Templates tab is not defined for curently used interface, edit works with direct editation.
        /// </summary>
        public static string TemplatePathToolTip {
            get {
                return ResourceManager.GetString("TemplatePathToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of templates.
        /// </summary>
        public static string Templates {
            get {
                return ResourceManager.GetString("Templates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Templates.
        /// </summary>
        public static string TemplatesModuleDesc {
            get {
                return ResourceManager.GetString("TemplatesModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Templates.
        /// </summary>
        public static string TemplatesModuleName {
            get {
                return ResourceManager.GetString("TemplatesModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System unique name of the theme assigned to this template.
        ///
        ///It is assigned to template by instruction &apos;ThemeItem&apos;.
        ///
        ///Example of the instruction:
        ///(DalretixInstruction ThemeItem &quot;&apos;ID cstring(32)&apos;&quot;).
        ///
        ///If name  list contains the asterisk &apos;*&apos; (in Template as a instruction / also in some section objects as property), then the collection syalx class is used.
        ///
        ///After section object theme property or template theme requests there have to be added : &quot;$&quot; followed by class name. E.g. &apos;*$SalxCollectionThemeName&apos;.
        ///
        ///Example of instruction (i [rest of string was truncated]&quot;;.
        /// </summary>
        public static string TemplateThemeToolTip {
            get {
                return ResourceManager.GetString("TemplateThemeToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is testing email. If it is not correct, try to contact your system administrator..
        /// </summary>
        public static string TestEmailMessage {
            get {
                return ResourceManager.GetString("TestEmailMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testing email.
        /// </summary>
        public static string TestEmailSubject {
            get {
                return ResourceManager.GetString("TestEmailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thema.
        /// </summary>
        public static string Thema {
            get {
                return ResourceManager.GetString("Thema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy current instance of schema, with separate item IDs..
        /// </summary>
        public static string ThemeColorCopyToolTip {
            get {
                return ResourceManager.GetString("ThemeColorCopyToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete selected theme preview.
        /// </summary>
        public static string ThemeColorDeletePreview {
            get {
                return ResourceManager.GetString("ThemeColorDeletePreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove and release theme preview. CSS stylesheet file of will not changed..
        /// </summary>
        public static string ThemeColorDeletePreviewToolTip {
            get {
                return ResourceManager.GetString("ThemeColorDeletePreviewToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public.
        /// </summary>
        public static string ThemeColorIsPublic {
            get {
                return ResourceManager.GetString("ThemeColorIsPublic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string ThemeColorSave {
            get {
                return ResourceManager.GetString("ThemeColorSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save CSS only.
        /// </summary>
        public static string ThemeColorSaveCss {
            get {
                return ResourceManager.GetString("ThemeColorSaveCss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string ThemeColorSaveItemAndCss {
            get {
                return ResourceManager.GetString("ThemeColorSaveItemAndCss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save current color schema to database and its CSS to file.
        ///
        ///Destination relative path: &quot;{0}&quot;.
        /// </summary>
        public static string ThemeColorSaveItemAndCssToolTip {
            get {
                return ResourceManager.GetString("ThemeColorSaveItemAndCssToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save current CSS only. Schema attributes from database will not be changed. Creates new version of stylesheet, if it is set expiration date.
        ///
        ///Destination relative path: &quot;{0}&quot;.
        /// </summary>
        public static string ThemeColorSaveToolTip {
            get {
                return ResourceManager.GetString("ThemeColorSaveToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Background.
        /// </summary>
        public static string ThemeColorSchemaBasicBackgroundColor {
            get {
                return ResourceManager.GetString("ThemeColorSchemaBasicBackgroundColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string ThemeColorSchemaBasicTextColor {
            get {
                return ResourceManager.GetString("ThemeColorSchemaBasicTextColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color 1.
        /// </summary>
        public static string ThemeColorSchemaColor1 {
            get {
                return ResourceManager.GetString("ThemeColorSchemaColor1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color 2.
        /// </summary>
        public static string ThemeColorSchemaColor2 {
            get {
                return ResourceManager.GetString("ThemeColorSchemaColor2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color 3.
        /// </summary>
        public static string ThemeColorSchemaColor3 {
            get {
                return ResourceManager.GetString("ThemeColorSchemaColor3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color 4.
        /// </summary>
        public static string ThemeColorSchemaColor4 {
            get {
                return ResourceManager.GetString("ThemeColorSchemaColor4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Example String.
        /// </summary>
        public static string ThemeColorSchemaColorExample {
            get {
                return ResourceManager.GetString("ThemeColorSchemaColorExample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy created from the current schema {{ {0} }}.
        /// </summary>
        public static string ThemeColorSchemaCopyCreated {
            get {
                return ResourceManager.GetString("ThemeColorSchemaCopyCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default: System.
        /// </summary>
        public static string ThemeColorSchemaDefault {
            get {
                return ResourceManager.GetString("ThemeColorSchemaDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit color schema.
        /// </summary>
        public static string ThemeColorSchemaEdit {
            get {
                return ResourceManager.GetString("ThemeColorSchemaEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color schema completition.
        /// </summary>
        public static string ThemeColorSchemaEditModuleDesc {
            get {
                return ResourceManager.GetString("ThemeColorSchemaEditModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color schema completition.
        /// </summary>
        public static string ThemeColorSchemaEditModuleName {
            get {
                return ResourceManager.GetString("ThemeColorSchemaEditModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font Name.
        /// </summary>
        public static string ThemeColorSchemaFontName {
            get {
                return ResourceManager.GetString("ThemeColorSchemaFontName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font size.
        /// </summary>
        public static string ThemeColorSchemaFontSize {
            get {
                return ResourceManager.GetString("ThemeColorSchemaFontSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear and copy all values from a XML.
        /// </summary>
        public static string ThemeColorSchemaLoadXml {
            get {
                return ResourceManager.GetString("ThemeColorSchemaLoadXml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of theme.
        /// </summary>
        public static string ThemeColorSchemaName {
            get {
                return ResourceManager.GetString("ThemeColorSchemaName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate new physical CSS stylesheet file and open CSS preview. Next steps: back to Administration and refresh page..
        /// </summary>
        public static string ThemeColorSchemaPreviewToolTip {
            get {
                return ResourceManager.GetString("ThemeColorSchemaPreviewToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color schemas.
        /// </summary>
        public static string ThemeColorSchemas {
            get {
                return ResourceManager.GetString("ThemeColorSchemas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of color schemas.
        /// </summary>
        public static string ThemeColorSchemasModuleDesc {
            get {
                return ResourceManager.GetString("ThemeColorSchemasModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color schemas.
        /// </summary>
        public static string ThemeColorSchemasModuleName {
            get {
                return ResourceManager.GetString("ThemeColorSchemasModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color schema physical CSS stylesheet file preview.
        /// </summary>
        public static string ThemeColorSchemasPreviewModuleDesc {
            get {
                return ResourceManager.GetString("ThemeColorSchemasPreviewModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color schema preview..
        /// </summary>
        public static string ThemeColorSchemasPreviewModuleName {
            get {
                return ResourceManager.GetString("ThemeColorSchemasPreviewModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved and genarated CSS file: {0} Varaible contents:
        ///
        ///{1}.
        /// </summary>
        public static string ThemeColorSchemasSavedItemAndCss {
            get {
                return ResourceManager.GetString("ThemeColorSchemasSavedItemAndCss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved to CSS {0}.
        /// </summary>
        public static string ThemeColorSchemasSavedToCss {
            get {
                return ResourceManager.GetString("ThemeColorSchemasSavedToCss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Theme.
        /// </summary>
        public static string ThemeColorSchemaThemeName {
            get {
                return ResourceManager.GetString("ThemeColorSchemaThemeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Theme.
        /// </summary>
        public static string ThemeColorSchemaThemeNameShort {
            get {
                return ResourceManager.GetString("ThemeColorSchemaThemeNameShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It must not contans separator of multicharacter symbols and must not contains a dot..
        /// </summary>
        public static string ThemeColorSchemaThemeNameToolTip {
            get {
                return ResourceManager.GetString("ThemeColorSchemaThemeNameToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string ThemeColorSchemaTitle {
            get {
                return ResourceManager.GetString("ThemeColorSchemaTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete defaul user parameters.
        /// </summary>
        public static string ThemeColorsDeleteUserDefaultsInfo {
            get {
                return ResourceManager.GetString("ThemeColorsDeleteUserDefaultsInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        public static string ThemeColorSetPreview {
            get {
                return ResourceManager.GetString("ThemeColorSetPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSS.
        /// </summary>
        public static string ThemeColorSetPreviewShort {
            get {
                return ResourceManager.GetString("ThemeColorSetPreviewShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make CSS as preview.
        /// </summary>
        public static string ThemeColorSetPreviewToolTip {
            get {
                return ResourceManager.GetString("ThemeColorSetPreviewToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generated file URL: .
        /// </summary>
        public static string ThemeColorsGenPseudoFileUrl {
            get {
                return ResourceManager.GetString("ThemeColorsGenPseudoFileUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSS preview switched.
        /// </summary>
        public static string ThemeColorUserPreviewSetOk {
            get {
                return ResourceManager.GetString("ThemeColorUserPreviewSetOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticket deactivation detail.
        /// </summary>
        public static string TicketDeactivedDetail {
            get {
                return ResourceManager.GetString("TicketDeactivedDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User s login ticket was deactivated because user recently updated profile, changed password, etc.. Login will fail.
        /// </summary>
        public static string TicketDeactivedMessage {
            get {
                return ResourceManager.GetString("TicketDeactivedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login allowance error.
        /// </summary>
        public static string TicketDeactivedTitle {
            get {
                return ResourceManager.GetString("TicketDeactivedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail of login allow.
        /// </summary>
        public static string TicketExpiredDetail {
            get {
                return ResourceManager.GetString("TicketExpiredDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User s login allowance time is over.
        /// </summary>
        public static string TicketExpiredMessage {
            get {
                return ResourceManager.GetString("TicketExpiredMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login allow is expired.
        /// </summary>
        public static string TicketExpiredTitle {
            get {
                return ResourceManager.GetString("TicketExpiredTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login allow is not active.
        /// </summary>
        public static string TicketIsNotActive {
            get {
                return ResourceManager.GetString("TicketIsNotActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login allow is not found.
        /// </summary>
        public static string TicketNotFountDetail {
            get {
                return ResourceManager.GetString("TicketNotFountDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User s login allow not found or deleted.
        /// </summary>
        public static string TicketNotFountMessage {
            get {
                return ResourceManager.GetString("TicketNotFountMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login allow is not found.
        /// </summary>
        public static string TicketNotFountTitle {
            get {
                return ResourceManager.GetString("TicketNotFountTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail of login allow problem.
        /// </summary>
        public static string TicketSubscriberNotFoundDetail {
            get {
                return ResourceManager.GetString("TicketSubscriberNotFoundDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User administration profile is missing.
        /// </summary>
        public static string TicketSubscriberNotFoundMessage {
            get {
                return ResourceManager.GetString("TicketSubscriberNotFoundMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log in authorisation not found.
        /// </summary>
        public static string TicketSubscriberNotFoundTitle {
            get {
                return ResourceManager.GetString("TicketSubscriberNotFoundTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If it is empty or have from 0 to 2 :, Time=00:00:00  is set and also TimeRMHS=;0;0;0;.
        ///All time will be shifted according time shift option.
        ///Work with TimeRMHS;Time is preffered..
        /// </summary>
        public static string TimeRangeTextBoxTT {
            get {
                return ResourceManager.GetString("TimeRangeTextBoxTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please set time without any spaces in format 00:00:00.
        ///
        ///If it is empty or have from 0 to 2 :, Time=00:00:00  is set and also TimeRMHS=;0;0;0;.
        ///All time will be shifted according time shift option (see Time Shift at tab Main Application Control Items).
        ///Work with TimeRMHS;Time is preffered..
        /// </summary>
        public static string TimeTextBoxTT {
            get {
                return ResourceManager.GetString("TimeTextBoxTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ..After.
        /// </summary>
        public static string TitleAfter {
            get {
                return ResourceManager.GetString("TitleAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Before..
        /// </summary>
        public static string TitleBefore {
            get {
                return ResourceManager.GetString("TitleBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Looks up a localized string similar to File size.
        /// </summary>
        public static string ToolTipLdfFileSize {
            get {
                return ResourceManager.GetString("ToolTipLdfFileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move down.
        /// </summary>
        public static string TreeButtonMoveDown {
            get {
                return ResourceManager.GetString("TreeButtonMoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move up.
        /// </summary>
        public static string TreeButtonMoveUp {
            get {
                return ResourceManager.GetString("TreeButtonMoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one item may not be deleted..
        /// </summary>
        public static string TreeCannotDeleteAllItems {
            get {
                return ResourceManager.GetString("TreeCannotDeleteAllItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This item can not be moved further..
        /// </summary>
        public static string TreeMoveNoWay {
            get {
                return ResourceManager.GetString("TreeMoveNoWay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unauthorized Access.
        /// </summary>
        public static string UnauthorizedAccess {
            get {
                return ResourceManager.GetString("UnauthorizedAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have attempted to access a resource to which you do not have sufficient privileges.Contact the site administrator..
        /// </summary>
        public static string UnauthorizedAccessDetail {
            get {
                return ResourceManager.GetString("UnauthorizedAccessDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have attempted to access a web pages or component that can be reached only from login and without limits.In order to access this web page or component, please contact the site administrator. Please check that in secure site you do not anonymously..
        /// </summary>
        public static string UnauthorizedAccessDetailAnnonym {
            get {
                return ResourceManager.GetString("UnauthorizedAccessDetailAnnonym", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown errror.
        /// </summary>
        public static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown error originates.
        /// </summary>
        public static string UnknownEvent {
            get {
                return ResourceManager.GetString("UnknownEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown log item.
        /// </summary>
        public static string UnknownLog {
            get {
                return ResourceManager.GetString("UnknownLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown event type was catched.
        /// </summary>
        public static string UnknownSystemType {
            get {
                return ResourceManager.GetString("UnknownSystemType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to upadate database?.
        /// </summary>
        public static string UpdateDatabaseConfirmQuestion {
            get {
                return ResourceManager.GetString("UpdateDatabaseConfirmQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current verison.
        /// </summary>
        public static string UpdateDatabaseCurrentVersion {
            get {
                return ResourceManager.GetString("UpdateDatabaseCurrentVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database is higher version..
        /// </summary>
        public static string UpdateDatabaseDbIsHigher {
            get {
                return ResourceManager.GetString("UpdateDatabaseDbIsHigher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database name.
        /// </summary>
        public static string UpdateDatabaseDBName {
            get {
                return ResourceManager.GetString("UpdateDatabaseDBName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If the database is for SQL Server 2000 and higher, the quiery SELECT SERVERPROPERTY(&apos;EDITION&apos;) might not work (depending of database instalation settings). In case of error 229, at SQL Server configuration manager change priviledges for login &lt;servername&gt;\SQLEXPRESS, in a tab &quot;Logs on&quot; to &quot;LocalSystem account&quot;..
        /// </summary>
        public static string UpdateDatabaseInfo {
            get {
                return ResourceManager.GetString("UpdateDatabaseInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error:Session expiration. Further action is not possible in this form..
        /// </summary>
        public static string UpdateDatabaseInfoError01 {
            get {
                return ResourceManager.GetString("UpdateDatabaseInfoError01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error:Selected database is not recognized. You need to assign this database or the database is blocked for current login client.
        ///
        ///Permitted databases (for the case of database updating) in DatabaseUpgrade.Helper can be given in provider&apos;s code (default name, install name, etc.; Facebook, EasyShop, ..) or in the table DatabaseUpgrade entries, column InstallAllowedDatabase..
        /// </summary>
        public static string UpdateDatabaseInfoError02 {
            get {
                return ResourceManager.GetString("UpdateDatabaseInfoError02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error: Database does not exists.
        /// </summary>
        public static string UpdateDatabaseInfoError03 {
            get {
                return ResourceManager.GetString("UpdateDatabaseInfoError03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error: The current database is not given in the list of updatable. Error: {0}.
        /// </summary>
        public static string UpdateDatabaseInfoError04 {
            get {
                return ResourceManager.GetString("UpdateDatabaseInfoError04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allowed as &apos;Automated install&apos;.
        /// </summary>
        public static string UpdateDatabaseInstallAllowedSectionEasyShop {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallAllowedSectionEasyShop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string UpdateDatabaseInstallAllowedSectionEasyShopTT {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallAllowedSectionEasyShopTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allowed as &apos;Automated install&apos;.
        /// </summary>
        public static string UpdateDatabaseInstallAllowedSectionFacebook {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallAllowedSectionFacebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow installation  (database name facebook), no releated records in the DatabaseUpgrade table..
        /// </summary>
        public static string UpdateDatabaseInstallAllowedSectionFacebookTT {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallAllowedSectionFacebookTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow POS mobile.
        /// </summary>
        public static string UpdateDatabaseInstallAllowedSectionPOSMobile {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallAllowedSectionPOSMobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow POS mobile installation .
        /// </summary>
        public static string UpdateDatabaseInstallAllowedSectionPOSMobileTT {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallAllowedSectionPOSMobileTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Install.
        /// </summary>
        public static string UpdateDatabaseInstallAllowedSections {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallAllowedSections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These installation types are not connected with a valid install script on the server. Do it and cation before installation from this website..
        /// </summary>
        public static string UpdateDatabaseInstallAllowedSectionsTT {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallAllowedSectionsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Install / update.
        /// </summary>
        public static string UpdateDatabaseInstallDbBtn {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallDbBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This command can cause a data loss, please firstly do a full backup database. Caution: RACK language in program may lock some user operations.
        ///
        ///Command will install or update a complete structure and content of the database..
        /// </summary>
        public static string UpdateDatabaseInstallDbDesc {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallDbDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximal install type.
        /// </summary>
        public static string UpdateDatabaseInstallDbType {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallDbType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This version of index supports installation of the following background types. Installation of all important types will force the installation to the  default database and will enable also those installations, which are not needed, for example easy shops , article or corporate administration..
        /// </summary>
        public static string UpdateDatabaseInstallDbTypeTT {
            get {
                return ResourceManager.GetString("UpdateDatabaseInstallDbTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error: Running SP &apos;{0}&apos; needs high privileges. Recommended db_owner property for your db login. Error:&apos;{1}&apos;..
        /// </summary>
        public static string UpdateDatabaseLowPermission {
            get {
                return ResourceManager.GetString("UpdateDatabaseLowPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory.
        /// </summary>
        public static string UpdateDatabaseMemoryUsage {
            get {
                return ResourceManager.GetString("UpdateDatabaseMemoryUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preffered memory for current driver-&gt;SQL Server communication.
        ///Networks and servers with larger bandwidth and higher response time and without firewall problems for streaming blobs may require smaller values.
        ///Smaller values are needed in case of fragmentation, out of memory and moderate networking.
        ///Values are in range 4096;32768000 in bytes..
        /// </summary>
        public static string UpdateDatabaseMemoryUsageTT {
            get {
                return ResourceManager.GetString("UpdateDatabaseMemoryUsageTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requested version.
        /// </summary>
        public static string UpdateDatabaseRequestedVersion {
            get {
                return ResourceManager.GetString("UpdateDatabaseRequestedVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update has been finished with success.
        ///
        ///
        ///Now the web server might need to be restarted..
        /// </summary>
        public static string UpdateDatabaseSucessfull {
            get {
                return ResourceManager.GetString("UpdateDatabaseSucessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database upgrade.
        /// </summary>
        public static string UpdateDatabaseTitle {
            get {
                return ResourceManager.GetString("UpdateDatabaseTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update date.
        /// </summary>
        public static string UpdateDate {
            get {
                return ResourceManager.GetString("UpdateDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current database.
        /// </summary>
        public static string UpdateDBCurrentDatabaseConnection {
            get {
                return ResourceManager.GetString("UpdateDBCurrentDatabaseConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current system provider: {0} {1} (v{2})..
        /// </summary>
        public static string UpdateDBCurrentRunningApplication {
            get {
                return ResourceManager.GetString("UpdateDBCurrentRunningApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty garbage collector.
        /// </summary>
        public static string UpdateDBEmptyGarbageCollector {
            get {
                return ResourceManager.GetString("UpdateDBEmptyGarbageCollector", resourceCulture);
            }
        }
    }
}
