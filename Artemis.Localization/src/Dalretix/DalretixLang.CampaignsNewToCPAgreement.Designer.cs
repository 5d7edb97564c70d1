namespace Artemis.Localization.Dalretix {
    
    
    public partial class DalretixLang {
        
        /// <summary>
        ///   Looks up a localized string similar to Create a new basic campaign.
        /// </summary>
        public static string CampaignsNewBasicCampaign {
            get {
                return ResourceManager.GetString("CampaignsNewBasicCampaign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creates a new basic campaign.
        /// </summary>
        public static string CampaignsNewBasicCampaignTT {
            get {
                return ResourceManager.GetString("CampaignsNewBasicCampaignTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a new newsletter campaign.
        /// </summary>
        public static string CampaignsNewNewsletterCampaign {
            get {
                return ResourceManager.GetString("CampaignsNewNewsletterCampaign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creates a new newsletter campaign..
        /// </summary>
        public static string CampaignsNewNewsletterCampaignTT {
            get {
                return ResourceManager.GetString("CampaignsNewNewsletterCampaignTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty emails.
        /// </summary>
        public static string CampaignsSendEmailToEmptyEmails {
            get {
                return ResourceManager.GetString("CampaignsSendEmailToEmptyEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Looks like there are no registrations here yet.
        /// </summary>
        public static string CampaignsSendEmailToEmptyEmailsMessage {
            get {
                return ResourceManager.GetString("CampaignsSendEmailToEmptyEmailsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expired approval.
        /// </summary>
        public static string CampaignsSendEmailToExpiredApproval {
            get {
                return ResourceManager.GetString("CampaignsSendEmailToExpiredApproval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forbidden campaign.
        /// </summary>
        public static string CampaignsSendEmailToForbidenCampaign {
            get {
                return ResourceManager.GetString("CampaignsSendEmailToForbidenCampaign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forbidden marketing.
        /// </summary>
        public static string CampaignsSendEmailToForbidenContactEmail {
            get {
                return ResourceManager.GetString("CampaignsSendEmailToForbidenContactEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter by start date campaign.
        /// </summary>
        public static string CampaignsStartDateFilter {
            get {
                return ResourceManager.GetString("CampaignsStartDateFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter by start date campaign.
        /// </summary>
        public static string CampaignsStartDateFilterTT {
            get {
                return ResourceManager.GetString("CampaignsStartDateFilterTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Campaign start date.
        /// </summary>
        public static string CampaignStartDate {
            get {
                return ResourceManager.GetString("CampaignStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Campaign start date.
        /// </summary>
        public static string CampaignStartDateTT {
            get {
                return ResourceManager.GetString("CampaignStartDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unregister from campaign.
        /// </summary>
        public static string CampaignsTT {
            get {
                return ResourceManager.GetString("CampaignsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unregister campaign.
        /// </summary>
        public static string CampaignUnregister {
            get {
                return ResourceManager.GetString("CampaignUnregister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel global forbidden campaign settings for this email.
        /// </summary>
        public static string CampaignUnregisterCancelGlobalForbiddenCampaigns {
            get {
                return ResourceManager.GetString("CampaignUnregisterCancelGlobalForbiddenCampaigns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Really unregister from selected campaign.
        /// </summary>
        public static string CampaignUnregisterConfirm {
            get {
                return ResourceManager.GetString("CampaignUnregisterConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Really unregister from selected campaign. Are you sure you want to continue receiving emails with marketing and new products offers..
        /// </summary>
        public static string CampaignUnregisterConfirmSendMarketing {
            get {
                return ResourceManager.GetString("CampaignUnregisterConfirmSendMarketing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unregisters the user and it will no longer receive campaign emails.
        /// </summary>
        public static string CampaignUnregisterConfirmTT {
            get {
                return ResourceManager.GetString("CampaignUnregisterConfirmTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save campaign user settings.
        /// </summary>
        public static string CampaignUnregisterFailedSave {
            get {
                return ResourceManager.GetString("CampaignUnregisterFailedSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow setting up unsubscribe from all campaigns.
        /// </summary>
        public static string CampaignUnregisterGlobalForbiddenCampaigns {
            get {
                return ResourceManager.GetString("CampaignUnregisterGlobalForbiddenCampaigns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prohibit all campaigns.
        /// </summary>
        public static string CampaignUnregisterProhibitAllCampaigns {
            get {
                return ResourceManager.GetString("CampaignUnregisterProhibitAllCampaigns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prohibit all campaigns?.
        /// </summary>
        public static string CampaignUnregisterProhibitAllCampaignsQ {
            get {
                return ResourceManager.GetString("CampaignUnregisterProhibitAllCampaignsQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel settings for unsubscribing from all campaigns for this email.
        /// </summary>
        public static string CampaignUnregisterProhibitAllCampaignsTT {
            get {
                return ResourceManager.GetString("CampaignUnregisterProhibitAllCampaignsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sending campaign emails.
        /// </summary>
        public static string CampaignUnregisterSendingCampaignEmails {
            get {
                return ResourceManager.GetString("CampaignUnregisterSendingCampaignEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscribe to all campaigns.
        /// </summary>
        public static string CampaignUnregisterSubscribeCampaignList {
            get {
                return ResourceManager.GetString("CampaignUnregisterSubscribeCampaignList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully saved user settings for campaign.
        /// </summary>
        public static string CampaignUnregisterSuccessSave {
            get {
                return ResourceManager.GetString("CampaignUnregisterSuccessSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings for unsubscribing from emails for the selected campaign.
        /// </summary>
        public static string CampaignUnregisterTT {
            get {
                return ResourceManager.GetString("CampaignUnregisterTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unregister from campaing.
        /// </summary>
        public static string CampaignUnregisterUnregisterCampaignTitle {
            get {
                return ResourceManager.GetString("CampaignUnregisterUnregisterCampaignTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unregister from campaing.
        /// </summary>
        public static string CampaignUnregisterUnregisterThisCampaignTitle {
            get {
                return ResourceManager.GetString("CampaignUnregisterUnregisterThisCampaignTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unset global forbiden campaigns.
        /// </summary>
        public static string CampaignUnregisterUnsetGlobalForbidenCampaigns {
            get {
                return ResourceManager.GetString("CampaignUnregisterUnsetGlobalForbidenCampaigns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsubscribe from all campaigns.
        /// </summary>
        public static string CampaignUnregisterUnsubscribeCampaignList {
            get {
                return ResourceManager.GetString("CampaignUnregisterUnsubscribeCampaignList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string CancelCommand {
            get {
                return ResourceManager.GetString("CancelCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Really cancel the saving of the delivery address? Everything you change will be deleted.
        /// </summary>
        public static string CancelSaveDeliveryAddress {
            get {
                return ResourceManager.GetString("CancelSaveDeliveryAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displaying the agreement and user settings for cookies on the website using a bar at the bottom of the page.
        /// </summary>
        public static string CCSAgreementsModuleDesc {
            get {
                return ResourceManager.GetString("CCSAgreementsModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agreement settings for displaying Google cookies, Analytics and GTag manager codes.
        /// </summary>
        public static string CCSAgreementsModuleName {
            get {
                return ResourceManager.GetString("CCSAgreementsModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cookies.
        /// </summary>
        public static string CCSAgreementsTitle {
            get {
                return ResourceManager.GetString("CCSAgreementsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage the Galrotor Cookie Shield modules setup.
        /// </summary>
        public static string CCSModuleSettingsModuleDesc {
            get {
                return ResourceManager.GetString("CCSModuleSettingsModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CCS module setup.
        /// </summary>
        public static string CCSModuleSettingsModuleName {
            get {
                return ResourceManager.GetString("CCSModuleSettingsModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Perform the Galrotor background cycle process.
        /// </summary>
        public static string CCSModulesSettingsCycleProcessRunOnBackground {
            get {
                return ResourceManager.GetString("CCSModulesSettingsCycleProcessRunOnBackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module for managing settings for the Galrotor Cookie Shield modules. .
        /// </summary>
        public static string CCSModulesSettingsModuleDesc {
            get {
                return ResourceManager.GetString("CCSModulesSettingsModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Galrotor module settings.
        /// </summary>
        public static string CCSModulesSettingsModuleName {
            get {
                return ResourceManager.GetString("CCSModulesSettingsModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Runs the cycle process of the Galrotor background process.
        /// </summary>
        public static string CCSModulesSettingsRunCycleProcess {
            get {
                return ResourceManager.GetString("CCSModulesSettingsRunCycleProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Runs the cycle process of the Galrotor background process. Some of the modules run cyclically in the background when necessary.
        /// </summary>
        public static string CCSModulesSettingsRunCycleProcessTT {
            get {
                return ResourceManager.GetString("CCSModulesSettingsRunCycleProcessTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies whether a cookie device can be set via the URL.
        /// </summary>
        public static string CDAllowSetDeviceFromUrlDesc {
            get {
                return ResourceManager.GetString("CDAllowSetDeviceFromUrlDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow ratings through URLs.
        /// </summary>
        public static string CDAllowSetDeviceFromUrlTitle {
            get {
                return ResourceManager.GetString("CDAllowSetDeviceFromUrlTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cookie device.
        /// </summary>
        public static string CDevice {
            get {
                return ResourceManager.GetString("CDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device is active.
        /// </summary>
        public static string CDeviceActive {
            get {
                return ResourceManager.GetString("CDeviceActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Register user.
        /// </summary>
        public static string CDeviceAuthorize {
            get {
                return ResourceManager.GetString("CDeviceAuthorize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device is not active anymore.
        /// </summary>
        public static string CDeviceDeactive {
            get {
                return ResourceManager.GetString("CDeviceDeactive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete device.
        /// </summary>
        public static string CDeviceDeleteDevice {
            get {
                return ResourceManager.GetString("CDeviceDeleteDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device removed.
        /// </summary>
        public static string CDeviceDeleteDeviceOK {
            get {
                return ResourceManager.GetString("CDeviceDeleteDeviceOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No permission to change device availability.
        /// </summary>
        public static string CDeviceDeviceChangeDeviceActivityNotPermission {
            get {
                return ResourceManager.GetString("CDeviceDeviceChangeDeviceActivityNotPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device deactivated.
        /// </summary>
        public static string CDeviceDeviceWasDisabled {
            get {
                return ResourceManager.GetString("CDeviceDeviceWasDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device activated.
        /// </summary>
        public static string CDeviceDeviceWasEnabled {
            get {
                return ResourceManager.GetString("CDeviceDeviceWasEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cookie device.
        /// </summary>
        public static string CDeviceEdit {
            get {
                return ResourceManager.GetString("CDeviceEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add logged in user.
        /// </summary>
        public static string CDeviceEditAddCurrent {
            get {
                return ResourceManager.GetString("CDeviceEditAddCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to set user from device.
        /// </summary>
        public static string CDeviceEditAddCurrentErr {
            get {
                return ResourceManager.GetString("CDeviceEditAddCurrentErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User from device was set successfully.
        /// </summary>
        public static string CDeviceEditAddCurrentOk {
            get {
                return ResourceManager.GetString("CDeviceEditAddCurrentOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set the signed in user for this device.
        /// </summary>
        public static string CDeviceEditAddCurrentTT {
            get {
                return ResourceManager.GetString("CDeviceEditAddCurrentTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable behavioral tracking.
        /// </summary>
        public static string CDeviceEditBehavioralTracking {
            get {
                return ResourceManager.GetString("CDeviceEditBehavioralTracking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable or disable behavioral tracking for this device..
        /// </summary>
        public static string CDeviceEditBehavioralTrackingTT {
            get {
                return ResourceManager.GetString("CDeviceEditBehavioralTrackingTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete device.
        /// </summary>
        public static string CDeviceEditDeleteDevice {
            get {
                return ResourceManager.GetString("CDeviceEditDeleteDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Development device.
        /// </summary>
        public static string CDeviceEditDevelopmentDevice {
            get {
                return ResourceManager.GetString("CDeviceEditDevelopmentDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Development device - for development and web project setup. Do not delete.
        /// </summary>
        public static string CDeviceEditDevelopmentDeviceTT {
            get {
                return ResourceManager.GetString("CDeviceEditDevelopmentDeviceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        public static string CDeviceEditDevice {
            get {
                return ResourceManager.GetString("CDeviceEditDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        public static string CDeviceEditDeviceText {
            get {
                return ResourceManager.GetString("CDeviceEditDeviceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User agent.
        /// </summary>
        public static string CDeviceEditDeviceUserAgent {
            get {
                return ResourceManager.GetString("CDeviceEditDeviceUserAgent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User agent of the device.
        /// </summary>
        public static string CDeviceEditDeviceUserAgentTT {
            get {
                return ResourceManager.GetString("CDeviceEditDeviceUserAgentTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First login.
        /// </summary>
        public static string CDeviceEditFirstLogin {
            get {
                return ResourceManager.GetString("CDeviceEditFirstLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screen identifier.
        /// </summary>
        public static string CDeviceEditIdent {
            get {
                return ResourceManager.GetString("CDeviceEditIdent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last login.
        /// </summary>
        public static string CDeviceEditlastLogin {
            get {
                return ResourceManager.GetString("CDeviceEditlastLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authorized user.
        /// </summary>
        public static string CDeviceEditLastUser {
            get {
                return ResourceManager.GetString("CDeviceEditLastUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New device.
        /// </summary>
        public static string CDeviceEditNew {
            get {
                return ResourceManager.GetString("CDeviceEditNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screen resolution.
        /// </summary>
        public static string CDeviceEditScreenResolution {
            get {
                return ResourceManager.GetString("CDeviceEditScreenResolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screen resolution in pixels WIDTH and HEIGHT.
        /// </summary>
        public static string CDeviceEditScreenResolutionTT {
            get {
                return ResourceManager.GetString("CDeviceEditScreenResolutionTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable simple login.
        /// </summary>
        public static string CDeviceEditSimpleLogin {
            get {
                return ResourceManager.GetString("CDeviceEditSimpleLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set the cookie device..
        /// </summary>
        public static string CDeviceEditTT {
            get {
                return ResourceManager.GetString("CDeviceEditTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First login.
        /// </summary>
        public static string CDeviceFirstLogin {
            get {
                return ResourceManager.GetString("CDeviceFirstLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identifier.
        /// </summary>
        public static string CDeviceIdent {
            get {
                return ResourceManager.GetString("CDeviceIdent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last login.
        /// </summary>
        public static string CDeviceLastLogin {
            get {
                return ResourceManager.GetString("CDeviceLastLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logged in user.
        /// </summary>
        public static string CDeviceLastUser {
            get {
                return ResourceManager.GetString("CDeviceLastUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cookie device cannot be identified.
        /// </summary>
        public static string CDeviceNotAllowed {
            get {
                return ResourceManager.GetString("CDeviceNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The cookie device could not be set. Try again or enable cookies in your browser.
        /// </summary>
        public static string CDeviceNotAllowedDesc {
            get {
                return ResourceManager.GetString("CDeviceNotAllowedDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save and close.
        /// </summary>
        public static string CDeviceSaveAndCloseShort {
            get {
                return ResourceManager.GetString("CDeviceSaveAndCloseShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cookie device name.
        /// </summary>
        public static string CDeviceSearchByName {
            get {
                return ResourceManager.GetString("CDeviceSearchByName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cookie device name.
        /// </summary>
        public static string CDeviceSearchByNameTT {
            get {
                return ResourceManager.GetString("CDeviceSearchByNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simple login.
        /// </summary>
        public static string CDeviceSimpleLogin {
            get {
                return ResourceManager.GetString("CDeviceSimpleLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simple user login is disabled for this device..
        /// </summary>
        public static string CDeviceSimpleLoginOffTT {
            get {
                return ResourceManager.GetString("CDeviceSimpleLoginOffTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simple user login is enabled for this device..
        /// </summary>
        public static string CDeviceSimpleLoginOnTT {
            get {
                return ResourceManager.GetString("CDeviceSimpleLoginOnTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cookie device.
        /// </summary>
        public static string CDeviceTT {
            get {
                return ResourceManager.GetString("CDeviceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change.
        /// </summary>
        public static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change the viewing of the total number of user visits to the page. Thousands or total numbers are displayed..
        /// </summary>
        public static string ChangeCounterCountToolTip {
            get {
                return ResourceManager.GetString("ChangeCounterCountToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change menu type.
        /// </summary>
        public static string ChangeMenuType {
            get {
                return ResourceManager.GetString("ChangeMenuType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change.
        /// </summary>
        public static string ChangeProfil {
            get {
                return ResourceManager.GetString("ChangeProfil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change view profiles (Mobile and others).
        /// </summary>
        public static string ChangeProfilToolTip {
            get {
                return ResourceManager.GetString("ChangeProfilToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change selected page.
        /// </summary>
        public static string ChangeSelectedPage {
            get {
                return ResourceManager.GetString("ChangeSelectedPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change.
        /// </summary>
        public static string ChangeSelectedPageShort {
            get {
                return ResourceManager.GetString("ChangeSelectedPageShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change the selected page to another page.
        /// </summary>
        public static string ChangeSelectedPageToolTip {
            get {
                return ResourceManager.GetString("ChangeSelectedPageToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change selected URL.
        /// </summary>
        public static string ChangeSelectedUrl {
            get {
                return ResourceManager.GetString("ChangeSelectedUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change selected URL to a different URL.
        /// </summary>
        public static string ChangeSelectedUrlToolTip {
            get {
                return ResourceManager.GetString("ChangeSelectedUrlToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Town/city.
        /// </summary>
        public static string City {
            get {
                return ResourceManager.GetString("City", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear selected URL.
        /// </summary>
        public static string ClearSelectedPage {
            get {
                return ResourceManager.GetString("ClearSelectedPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear.
        /// </summary>
        public static string ClearSelectedPageShort {
            get {
                return ResourceManager.GetString("ClearSelectedPageShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the selected page of the changed URL..
        /// </summary>
        public static string ClearSelectedPageToolTip {
            get {
                return ResourceManager.GetString("ClearSelectedPageToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the changed URL from the selected page.
        /// </summary>
        public static string ClearSelectedUrlToolTip {
            get {
                return ResourceManager.GetString("ClearSelectedUrlToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear selected URL.
        /// </summary>
        public static string ClearSelecteUrl {
            get {
                return ResourceManager.GetString("ClearSelecteUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client.
        /// </summary>
        public static string Client {
            get {
                return ResourceManager.GetString("Client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customers.
        /// </summary>
        public static string Clients {
            get {
                return ResourceManager.GetString("Clients", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Job.
        /// </summary>
        public static string ClientsJobs {
            get {
                return ResourceManager.GetString("ClientsJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column.
        /// </summary>
        public static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Companies.
        /// </summary>
        public static string Companies {
            get {
                return ResourceManager.GetString("Companies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Companies groups.
        /// </summary>
        public static string CompaniesGroups {
            get {
                return ResourceManager.GetString("CompaniesGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Companies groups.
        /// </summary>
        public static string CompaniesGroupsTT {
            get {
                return ResourceManager.GetString("CompaniesGroupsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of companies (supply, customer..).
        /// </summary>
        public static string CompaniesModuleDesc {
            get {
                return ResourceManager.GetString("CompaniesModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Companies.
        /// </summary>
        public static string CompaniesModuleName {
            get {
                return ResourceManager.GetString("CompaniesModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string Company {
            get {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit company and associated reps.
        /// </summary>
        public static string CompanyEditModuleDesc {
            get {
                return ResourceManager.GetString("CompanyEditModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string CompanyEditModuleName {
            get {
                return ResourceManager.GetString("CompanyEditModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer.
        /// </summary>
        public static string CompanyGroupCustomer {
            get {
                return ResourceManager.GetString("CompanyGroupCustomer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplier.
        /// </summary>
        public static string CompanyGroupSupplier {
            get {
                return ResourceManager.GetString("CompanyGroupSupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company name.
        /// </summary>
        public static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company not found.
        /// </summary>
        public static string CompanyNotFound {
            get {
                return ResourceManager.GetString("CompanyNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact.
        /// </summary>
        public static string Contact {
            get {
                return ResourceManager.GetString("Contact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your Name: {0}
        ///Your Phone: {1}
        ///Your Email: {2}
        ///
        ///Message:
        /// {3}..
        /// </summary>
        public static string ContactFormBodyTitle {
            get {
                return ResourceManager.GetString("ContactFormBodyTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty internal message. A non-registered contact from the web.
        /// </summary>
        public static string ContactFormDefaultInternalMessage {
            get {
                return ResourceManager.GetString("ContactFormDefaultInternalMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request from Contact Form - subject: .
        /// </summary>
        public static string ContactFormDefaultSubjectPrefix {
            get {
                return ResourceManager.GetString("ContactFormDefaultSubjectPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} &lt;{1}&gt;.
        /// </summary>
        public static string ContactFormEmailFormat {
            get {
                return ResourceManager.GetString("ContactFormEmailFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender&apos;s e-mail.
        /// </summary>
        public static string ContactFormEmailFromTitle {
            get {
                return ResourceManager.GetString("ContactFormEmailFromTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Addressee&apos;s e-mail.
        /// </summary>
        public static string ContactFormEmailToTitle {
            get {
                return ResourceManager.GetString("ContactFormEmailToTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill in the form below to contact us.
        /// </summary>
        public static string ContactFormIntroduction {
            get {
                return ResourceManager.GetString("ContactFormIntroduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message sent successfully.
        /// </summary>
        public static string ContactFormMessageSent {
            get {
                return ResourceManager.GetString("ContactFormMessageSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        public static string ContactFormMessageTitle {
            get {
                return ResourceManager.GetString("ContactFormMessageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact form setting.
        /// </summary>
        public static string ContactFormModuleDesc {
            get {
                return ResourceManager.GetString("ContactFormModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact form.
        /// </summary>
        public static string ContactFormModuleName {
            get {
                return ResourceManager.GetString("ContactFormModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First and last name.
        /// </summary>
        public static string ContactFormNameTitle {
            get {
                return ResourceManager.GetString("ContactFormNameTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No internal message.
        /// </summary>
        public static string ContactFormNoInternalMessage {
            get {
                return ResourceManager.GetString("ContactFormNoInternalMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone number.
        /// </summary>
        public static string ContactFormPhoneTitle {
            get {
                return ResourceManager.GetString("ContactFormPhoneTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send message.
        /// </summary>
        public static string ContactFormSendButtonText {
            get {
                return ResourceManager.GetString("ContactFormSendButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        public static string ContactFormSubjectTitle {
            get {
                return ResourceManager.GetString("ContactFormSubjectTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact form.
        /// </summary>
        public static string ContactFormTitle {
            get {
                return ResourceManager.GetString("ContactFormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue.
        /// </summary>
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cookie agreement.
        /// </summary>
        public static string CookieAgreement {
            get {
                return ResourceManager.GetString("CookieAgreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm all.
        /// </summary>
        public static string CookieAgreementConfirmAll {
            get {
                return ResourceManager.GetString("CookieAgreementConfirmAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm all parts, save and close..
        /// </summary>
        public static string CookieAgreementConfirmAllTT {
            get {
                return ResourceManager.GetString("CookieAgreementConfirmAllTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Required only.
        /// </summary>
        public static string CookieAgreementConfirmOnlyRequired {
            get {
                return ResourceManager.GetString("CookieAgreementConfirmOnlyRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm required parts, save and close..
        /// </summary>
        public static string CookieAgreementConfirmOnlyRequiredTT {
            get {
                return ResourceManager.GetString("CookieAgreementConfirmOnlyRequiredTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm selected.
        /// </summary>
        public static string CookieAgreementConfirmSelected {
            get {
                return ResourceManager.GetString("CookieAgreementConfirmSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm required and chosen parts, save and close..
        /// </summary>
        public static string CookieAgreementConfirmSelectedTT {
            get {
                return ResourceManager.GetString("CookieAgreementConfirmSelectedTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agreement date:.
        /// </summary>
        public static string CookieAgreementDialogAgreementDate {
            get {
                return ResourceManager.GetString("CookieAgreementDialogAgreementDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We use cookies to personalize content and ads, to provide social media features and to analyze our website traffic. We also share information about how you use our website with our social media, advertising and analytics partners, who may combine it with other information that you’ve provided to them or that they’ve collected based on your use of their services..
        /// </summary>
        public static string CookieAgreementDialogDesc {
            get {
                return ResourceManager.GetString("CookieAgreementDialogDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For a better experience when visiting our website, we use cookies. By clicking agree, you consent to the use of cookies on your device..
        /// </summary>
        public static string CookieAgreementDialogTitle {
            get {
                return ResourceManager.GetString("CookieAgreementDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Our website uses cookies..
        /// </summary>
        public static string CookieAgreementDialogTopTitle {
            get {
                return ResourceManager.GetString("CookieAgreementDialogTopTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage consent on website cookies.
        /// </summary>
        public static string CookieAgreementManagementMenuText {
            get {
                return ResourceManager.GetString("CookieAgreementManagementMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For more information about cookies and their processing.
        /// </summary>
        public static string CookieAgreementMoreInfo {
            get {
                return ResourceManager.GetString("CookieAgreementMoreInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Cookies for this website are divided into several parts that you can confirm and adjust individually.
        ///
        ///Cookies are used by websites to understand how users interact with the site, as well as to manage users across the various parts of the site. Cookies are small pieces of information placed on a device&apos;s browser, and many types of cookies persist on a user&apos;s device for an extended period, using lasting visitor details to help provide a more efficient and improved user experience every time they return.
        /// </summary>
        public static string CookieAgreementMoreInfoDialog {
            get {
                return ResourceManager.GetString("CookieAgreementMoreInfoDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ok.
        /// </summary>
        public static string CookieAgreementOk {
            get {
                return ResourceManager.GetString("CookieAgreementOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No tags.
        /// </summary>
        public static string CookieAgreementOkTT {
            get {
                return ResourceManager.GetString("CookieAgreementOkTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With this part, you may agree to the use of cookies to analyze our website traffic..
        /// </summary>
        public static string CookieAgreementPartAnalyticsDesc {
            get {
                return ResourceManager.GetString("CookieAgreementPartAnalyticsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analytics.
        /// </summary>
        public static string CookieAgreementPartAnalyticsName {
            get {
                return ResourceManager.GetString("CookieAgreementPartAnalyticsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With this part, you may agree to the use of cookies to analyze our website traffic..
        /// </summary>
        public static string CookieAgreementPartMarketingDesc {
            get {
                return ResourceManager.GetString("CookieAgreementPartMarketingDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marketing.
        /// </summary>
        public static string CookieAgreementPartMarketingName {
            get {
                return ResourceManager.GetString("CookieAgreementPartMarketingName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With this part, you can agree to the use of cookies to customize content and ads..
        /// </summary>
        public static string CookieAgreementPartPersonalizationDesc {
            get {
                return ResourceManager.GetString("CookieAgreementPartPersonalizationDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personalization.
        /// </summary>
        public static string CookieAgreementPartPersonalizationName {
            get {
                return ResourceManager.GetString("CookieAgreementPartPersonalizationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With this part, you may agree to the use of marketing cookies..
        /// </summary>
        public static string CookieAgreementPartPersonalizeMarketingDesc {
            get {
                return ResourceManager.GetString("CookieAgreementPartPersonalizeMarketingDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage marketing service personalization.
        /// </summary>
        public static string CookieAgreementPartPersonalizeMarketingName {
            get {
                return ResourceManager.GetString("CookieAgreementPartPersonalizeMarketingName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These cookies are essential, as they enable you to move around the site and use its features, such as accessing secure areas of the site. For example, session cookies are vital to account access, such as keeping you logged in as you move between pages or if you return to the site after visiting it previously within the same browsing session. Any cookies classified as essential or elemntary cannot be removed as they are essential to the operation of the website, functionality, and do not collect data on users browsing behavior or track their actions..
        /// </summary>
        public static string CookieAgreementPartSystemDesc {
            get {
                return ResourceManager.GetString("CookieAgreementPartSystemDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        public static string CookieAgreementPartSystemName {
            get {
                return ResourceManager.GetString("CookieAgreementPartSystemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm settings for cookies.
        /// </summary>
        public static string CookieAgreementTT {
            get {
                return ResourceManager.GetString("CookieAgreementTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By clicking on <b>I agree</b>, you indicate that you agree to the use of cookies for marketing and personalization purposes of the website.
        ///The consent can be withdrawn anytime then by downloading and uninstalling cookies..
        /// </summary>
        public static string CookieAgreemnetText {
            get {
                return ResourceManager.GetString("CookieAgreemnetText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By clicking the <b>I agree</b> button, you consent to the use of cookies on this website in accordance with the web cookie policy. You can withdraw your consent at any time through the consent settings per website..
        /// </summary>
        public static string CookieAgreemnetWebText {
            get {
                return ResourceManager.GetString("CookieAgreemnetWebText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy selected.
        /// </summary>
        public static string CopySelected {
            get {
                return ResourceManager.GetString("CopySelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected campaigns that have not been copied.
        /// </summary>
        public static string CopySelectedCampaignsNoCount {
            get {
                return ResourceManager.GetString("CopySelectedCampaignsNoCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Campaigns copied ({0}).
        /// </summary>
        public static string CopySelectedCampaignsSuccess {
            get {
                return ResourceManager.GetString("CopySelectedCampaignsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected documents that have not been copied.
        /// </summary>
        public static string CopySelectedDocumentsNoCount {
            get {
                return ResourceManager.GetString("CopySelectedDocumentsNoCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documents copied ({0}).
        /// </summary>
        public static string CopySelectedDocumentsSuccess {
            get {
                return ResourceManager.GetString("CopySelectedDocumentsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected pages that have not been copied.
        /// </summary>
        public static string CopySelectedPagesNoCount {
            get {
                return ResourceManager.GetString("CopySelectedPagesNoCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pages copied ({0}).
        /// </summary>
        public static string CopySelectedPagesSuccess {
            get {
                return ResourceManager.GetString("CopySelectedPagesSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected forms that have not been copied.
        /// </summary>
        public static string CopySelectedSchemasNoCount {
            get {
                return ResourceManager.GetString("CopySelectedSchemasNoCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forms copied ({0}).
        /// </summary>
        public static string CopySelectedSchemasSuccess {
            get {
                return ResourceManager.GetString("CopySelectedSchemasSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total visits thousands or multiplicity.
        /// </summary>
        public static string CounterToolTip {
            get {
                return ResourceManager.GetString("CounterToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies whether the number of registered users is displayed.
        /// </summary>
        public static string CPActRegesterdCountDesc {
            get {
                return ResourceManager.GetString("CPActRegesterdCountDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show the number of registered.
        /// </summary>
        public static string CPActRegesterdCountTitle {
            get {
                return ResourceManager.GetString("CPActRegesterdCountTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies whether the meta tag description is added to the standard title.
        /// </summary>
        public static string CPAddDescriptionMetaDesc {
            get {
                return ResourceManager.GetString("CPAddDescriptionMetaDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add contet attribute to title.
        /// </summary>
        public static string CPAddDescriptionMetaTitle {
            get {
                return ResourceManager.GetString("CPAddDescriptionMetaTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies if the meta tag keywords and description are added to the page&apos;s standard head title.
        /// </summary>
        public static string CPAddKeywordsMetaDesc {
            get {
                return ResourceManager.GetString("CPAddKeywordsMetaDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add keyword attribute to title.
        /// </summary>
        public static string CPAddKeywordsMetaTitle {
            get {
                return ResourceManager.GetString("CPAddKeywordsMetaTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies whether the main page images are added to the breadcrumb path for Google&apos;s structured data.
        /// </summary>
        public static string CPAddMainImagesToBreadCrumbDesc {
            get {
                return ResourceManager.GetString("CPAddMainImagesToBreadCrumbDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add main photo to breadcrumb.
        /// </summary>
        public static string CPAddMainImagesToBreadCrumbTitle {
            get {
                return ResourceManager.GetString("CPAddMainImagesToBreadCrumbTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sets the url address where the browser will be redirected to after successful registration. If this option is left unset, the current page will be displayed after login..
        /// </summary>
        public static string CPAfterRegisterUrlDesc {
            get {
                return ResourceManager.GetString("CPAfterRegisterUrlDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redirect to URL after login.
        /// </summary>
        public static string CPAfterRegisterUrlTitle {
            get {
                return ResourceManager.GetString("CPAfterRegisterUrlTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies the error message when the user does not select the check box for agreeing with the terms and conditions of the GDPR..
        /// </summary>
        public static string CPAgreeErrorTextDesc {
            get {
                return ResourceManager.GetString("CPAgreeErrorTextDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text for the Agree error.
        /// </summary>
        public static string CPAgreeErrorTextTitle {
            get {
                return ResourceManager.GetString("CPAgreeErrorTextTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies the text of the panel in which the GDPR terms must be confirmed. If empty, the terms are taken from the text [Privacy Data Policy]..
        /// </summary>
        public static string CPAgreementFormAgreeTextDesc {
            get {
                return ResourceManager.GetString("CPAgreementFormAgreeTextDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text for GDPR.
        /// </summary>
        public static string CPAgreementFormAgreeTextTitle {
            get {
                return ResourceManager.GetString("CPAgreementFormAgreeTextTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies the text of the info panel on the registration form..
        /// </summary>
        public static string CPAgreementFormInfoRequirementsDesc {
            get {
                return ResourceManager.GetString("CPAgreementFormInfoRequirementsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text for form information.
        /// </summary>
        public static string CPAgreementFormInfoRequirementsTitle {
            get {
                return ResourceManager.GetString("CPAgreementFormInfoRequirementsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies the identifier of a page of a GDPR document with the Privacy Data Policy component..
        /// </summary>
        public static string CPAgreementFormPageIdDesc {
            get {
                return ResourceManager.GetString("CPAgreementFormPageIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identifier of the GDPR document.
        /// </summary>
        public static string CPAgreementFormPageIdTitle {
            get {
                return ResourceManager.GetString("CPAgreementFormPageIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies whether the testing mode is enabled. Test mode always sets the result to a successful login..
        /// </summary>
        public static string CPAgreementFormTestModeDesc {
            get {
                return ResourceManager.GetString("CPAgreementFormTestModeDesc", resourceCulture);
            }
        }
    }
}
