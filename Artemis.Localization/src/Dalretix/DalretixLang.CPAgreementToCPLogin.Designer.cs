namespace Artemis.Localization.Dalretix {
    public partial class DalretixLang {

        /// <summary>
        ///   Находит локализованную строку, похожую на В тестовом режиме.
        /// </summary>
        public static string CPAgreementFormTestModeTitle {
            get {
                return ResourceManager.GetString("CPAgreementFormTestModeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Сообщение при заневсении формы (Параметр по умолчанию).
        /// </summary>
        public static string CPAgreementFormTitleMessageDefault {
            get {
                return ResourceManager.GetString("CPAgreementFormTitleMessageDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Вывести сообщение при заневсении формы (Параметр по умолчанию).
        /// </summary>
        public static string CPAgreementFormTitleMessageDesc {
            get {
                return ResourceManager.GetString("CPAgreementFormTitleMessageDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить.
        /// </summary>
        public static string CPAgreementFormTitleMessageShowDesc {
            get {
                return ResourceManager.GetString("CPAgreementFormTitleMessageShowDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Флаг. Выводить сообщение при заневсении формы (Параметр по умолчанию).
        /// </summary>
        public static string CPAgreementFormTitleMessageShowTitle {
            get {
                return ResourceManager.GetString("CPAgreementFormTitleMessageShowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Сообщение при заневсении формы.
        /// </summary>
        public static string CPAgreementFormTitleMessageTitle {
            get {
                return ResourceManager.GetString("CPAgreementFormTitleMessageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Форма согласия должна разрешать вход только тем, кто с ней согласился.
        /// </summary>
        public static string CPAgreeTextDesc {
            get {
                return ResourceManager.GetString("CPAgreeTextDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Текст между сообщенями о согласии.
        /// </summary>
        public static string CPAgreeTextTitle {
            get {
                return ResourceManager.GetString("CPAgreeTextTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на 1 - Разрешить, 0 - Запретить.
        /// </summary>
        public static string CPAllowFacebookLikeDesc {
            get {
                return ResourceManager.GetString("CPAllowFacebookLikeDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Активация установки кнопки [Мне нравится], [Сохранить].
        /// </summary>
        public static string CPAllowFacebookLikeTitle {
            get {
                return ResourceManager.GetString("CPAllowFacebookLikeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Включить/Отчключить авторизацию через APP Facebook.
        /// </summary>
        public static string CPAllowFacebookLoginDesc {
            get {
                return ResourceManager.GetString("CPAllowFacebookLoginDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Авторизация через Facebook.
        /// </summary>
        public static string CPAllowFacebookLoginTitle {
            get {
                return ResourceManager.GetString("CPAllowFacebookLoginTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешить вход через APP Foursquare {0}.
        /// </summary>
        public static string CPAllowFoursquareLogin {
            get {
                return ResourceManager.GetString("CPAllowFoursquareLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешить вход через APP Foursquare - 1 - ресурс, 0 - не ресурс.
        /// </summary>
        public static string CPAllowFoursquareLoginDesc {
            get {
                return ResourceManager.GetString("CPAllowFoursquareLoginDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешить вход через APP Google {0}.
        /// </summary>
        public static string CPAllowGoogleLogin {
            get {
                return ResourceManager.GetString("CPAllowGoogleLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешить вход через APP Google - 1 - ресурс, 0 - не ресурс.
        /// </summary>
        public static string CPAllowGoogleLoginDesc {
            get {
                return ResourceManager.GetString("CPAllowGoogleLoginDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Включить/Отчключить авторизацию через внешние сервиса.
        /// </summary>
        public static string CPAllowProvidersLoginDesc {
            get {
                return ResourceManager.GetString("CPAllowProvidersLoginDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Авторизация через внешние сервиса (Параметр будет действовать если сервис указан в параметре &quot;Свойства/Внешние сервиса авторизации&quot;).
        /// </summary>
        public static string CPAllowProvidersLoginTitle {
            get {
                return ResourceManager.GetString("CPAllowProvidersLoginTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Режим отладки. Выводить кнопку перезапуска для авторизованных пользователей.
        /// </summary>
        public static string CPAllwaysShowRestartDesc {
            get {
                return ResourceManager.GetString("CPAllwaysShowRestartDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Режим разработки - отображать кнопку перезапуска.
        /// </summary>
        public static string CPAllwaysShowRestartTitle {
            get {
                return ResourceManager.GetString("CPAllwaysShowRestartTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешать регистрацию, если в текущей группе квота мест исчерпана.
        /// </summary>
        public static string CPAlowRegisterIfQuotaIdFullDesc {
            get {
                return ResourceManager.GetString("CPAlowRegisterIfQuotaIdFullDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешать регистрацию по квоте.
        /// </summary>
        public static string CPAlowRegisterIfQuotaIdFullTitle {
            get {
                return ResourceManager.GetString("CPAlowRegisterIfQuotaIdFullTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Если пользователь уже авторизован, подставлять его адрес электронной почты во время подачи заявок.
        /// </summary>
        public static string CPAutofilEmailForSignedDesc {
            get {
                return ResourceManager.GetString("CPAutofilEmailForSignedDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Подставлять email для вошедших пользователей.
        /// </summary>
        public static string CPAutofilEmailForSignedTitle {
            get {
                return ResourceManager.GetString("CPAutofilEmailForSignedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Уровни меню для определения активного.
        /// </summary>
        public static string CPBasicManuActiveMenu {
            get {
                return ResourceManager.GetString("CPBasicManuActiveMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Домашняя страница (по умолчанию),Каталог документов,|,,,,,.
        /// </summary>
        public static string CPBasicManuActiveMenuActive {
            get {
                return ResourceManager.GetString("CPBasicManuActiveMenuActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Уровни дочерних пунктов меню.
        /// </summary>
        public static string CPBasicManuActiveMenuChildsLevels {
            get {
                return ResourceManager.GetString("CPBasicManuActiveMenuChildsLevels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Задайте какие уровни дочерних пунктов меню выводить (в пикселах).
        /// </summary>
        public static string CPBasicManuActiveMenuChildsLevelsTT {
            get {
                return ResourceManager.GetString("CPBasicManuActiveMenuChildsLevelsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Уровни дочерних пунктов меню.
        /// </summary>
        public static string CPBasicManuActiveMenuChildsLevelsValName {
            get {
                return ResourceManager.GetString("CPBasicManuActiveMenuChildsLevelsValName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Уровни главных пунктов меню.
        /// </summary>
        public static string CPBasicManuActiveMenuParentsLevels {
            get {
                return ResourceManager.GetString("CPBasicManuActiveMenuParentsLevels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Задайте какие уровни главных пунктов меню выводить (в пикселах).
        /// </summary>
        public static string CPBasicManuActiveMenuParentsLevelsTT {
            get {
                return ResourceManager.GetString("CPBasicManuActiveMenuParentsLevelsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Уровни главных пунктов меню.
        /// </summary>
        public static string CPBasicManuActiveMenuParentsLevelsValName {
            get {
                return ResourceManager.GetString("CPBasicManuActiveMenuParentsLevelsValName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Задайте уровни меню, HomePage-0, Каталог документов-8, HomePage|Каталог документов - 0|8 получим активными те пункты меню, у которых &lt;0px или &gt;8px, и данныая строка &quot;0|8&quot;.
        /// </summary>
        public static string CPBasicManuActiveMenuTT {
            get {
                return ResourceManager.GetString("CPBasicManuActiveMenuTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Псевдоним страницы (можно несколько через запятую).
        /// </summary>
        public static string CPBasicViewerPageAliasDesc {
            get {
                return ResourceManager.GetString("CPBasicViewerPageAliasDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Псевдоним страницы, например &quot;privacy-policy&quot; или &quot;privacy-policy,privacy-policy-2&quot;, без пробелов.
        /// </summary>
        public static string CPBasicViewerPageAliasTitle {
            get {
                return ResourceManager.GetString("CPBasicViewerPageAliasTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Код страницы (можно несколько через запятую).
        /// </summary>
        public static string CPBasicViewerPageIdDesc {
            get {
                return ResourceManager.GetString("CPBasicViewerPageIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Код страницы (ей 20-5=15), например 8660 или 8660,6598, без пробелов. Имеют значение только если поле псевдонима пустое.
        /// </summary>
        public static string CPBasicViewerPageIdTitle {
            get {
                return ResourceManager.GetString("CPBasicViewerPageIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на ID ответственного лица из Битрикс24 (не обязательный параметр). Если информация о лиде создается только если Лид уже был найден в CRM - поле игнорируется.
        /// </summary>
        public static string CPBitrixAssignedUserIdDesc {
            get {
                return ResourceManager.GetString("CPBitrixAssignedUserIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на ID ответственного лица (не обязательный).
        /// </summary>
        public static string CPBitrixAssignedUserIdTitle {
            get {
                return ResourceManager.GetString("CPBitrixAssignedUserIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на ID категории из Битрикс24 (не обязательный параметр).
        /// </summary>
        public static string CPBitrixCategoryIdDesc {
            get {
                return ResourceManager.GetString("CPBitrixCategoryIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на ID категории (не обязательный).
        /// </summary>
        public static string CPBitrixCategoryIdTitle {
            get {
                return ResourceManager.GetString("CPBitrixCategoryIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Для включения отправки заявки в Битру24 (не обязательно) укажите ID источника, который будет автоматически создастся в Битрик24.
        /// </summary>
        public static string CPBitrixDefaultEnableDesc {
            get {
                return ResourceManager.GetString("CPBitrixDefaultEnableDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Провайдер по умолчанию.
        /// </summary>
        public static string CPBitrixDefaultEnableTitle {
            get {
                return ResourceManager.GetString("CPBitrixDefaultEnableTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Список переменных куки (формат json) для логирования заявок ({user_id:&apos;User&apos;,page_id:&apos;Page&apos;,url:&apos;Url&apos;,view_obj_id:&apos;Obj Id&apos;,utm_source:&apos;utm_source&apos;}).
        /// </summary>
        public static string CPBitrixDefaultLogDesc {
            get {
                return ResourceManager.GetString("CPBitrixDefaultLogDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Параметры логирования по умолчанию.
        /// </summary>
        public static string CPBitrixDefaultLogTitle {
            get {
                return ResourceManager.GetString("CPBitrixDefaultLogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Урл адрес.
        /// </summary>
        public static string CPBitrixDefaultUrlDesc {
            get {
                return ResourceManager.GetString("CPBitrixDefaultUrlDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Урл адрес.
        /// </summary>
        public static string CPBitrixDefaultUrlTitle {
            get {
                return ResourceManager.GetString("CPBitrixDefaultUrlTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Сумма сделки из Битрикса24 (не обязательный параметр).
        /// </summary>
        public static string CPBitrixOportunityDesc {
            get {
                return ResourceManager.GetString("CPBitrixOportunityDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Сумма сделки (не обязательный).
        /// </summary>
        public static string CPBitrixOportunityTitle {
            get {
                return ResourceManager.GetString("CPBitrixOportunityTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на ID источника из Битрикс24 (не обязательный параметр).
        /// </summary>
        public static string CPBitrixOriginatorIddDesc {
            get {
                return ResourceManager.GetString("CPBitrixOriginatorIddDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на ID источника (не обязательный).
        /// </summary>
        public static string CPBitrixOriginatorIdTitle {
            get {
                return ResourceManager.GetString("CPBitrixOriginatorIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на ID источника из Битрикса24 (не обязательный параметр).
        /// </summary>
        public static string CPBitrixSourceIdDesc {
            get {
                return ResourceManager.GetString("CPBitrixSourceIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на ID источника (не обязательный).
        /// </summary>
        public static string CPBitrixSourceIdTitle {
            get {
                return ResourceManager.GetString("CPBitrixSourceIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Генерировать QR-код для ссылок типа {ContentLink 1901:qrcode} .
        /// </summary>
        public static string CPCMSGlobalSettGenerateQRCodeDesc {
            get {
                return ResourceManager.GetString("CPCMSGlobalSettGenerateQRCodeDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Генерировать QR-код.
        /// </summary>
        public static string CPCMSGlobalSettGenerateQRCodeTitle {
            get {
                return ResourceManager.GetString("CPCMSGlobalSettGenerateQRCodeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Google Api Key. Для генерации QR-кода.
        /// </summary>
        public static string CPCMSGlobalSettGoogleApiKey {
            get {
                return ResourceManager.GetString("CPCMSGlobalSettGoogleApiKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Google Api Key. Для генерации QR-кода (подробнее в описании к модулю).
        /// </summary>
        public static string CPCMSGlobalSettGoogleApiKeyDesc {
            get {
                return ResourceManager.GetString("CPCMSGlobalSettGoogleApiKeyDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Google Search Key.
        /// </summary>
        public static string CPCMSGlobalSettGoogleSearchKey {
            get {
                return ResourceManager.GetString("CPCMSGlobalSettGoogleSearchKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Google Search Key.
        /// </summary>
        public static string CPCMSGlobalSettGoogleSearchKeyDesc {
            get {
                return ResourceManager.GetString("CPCMSGlobalSettGoogleSearchKeyDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Размер QR-кода. Для генерации QR-кода.
        /// </summary>
        public static string CPCMSGlobalSettQRCodeWidthDesc {
            get {
                return ResourceManager.GetString("CPCMSGlobalSettQRCodeWidthDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Размер QR-кода.
        /// </summary>
        public static string CPCMSGlobalSettQRCodeWidthTitle {
            get {
                return ResourceManager.GetString("CPCMSGlobalSettQRCodeWidthTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на 0 не выбираем ни какую из групп если пользователь входит впервые.
        /// </summary>
        public static string CPCompaniesDefaultCompaniesGroupIdDesc {
            get {
                return ResourceManager.GetString("CPCompaniesDefaultCompaniesGroupIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Пользовательская группа по умолчанию.
        /// </summary>
        public static string CPCompaniesDefaultCompaniesGroupIdTitle {
            get {
                return ResourceManager.GetString("CPCompaniesDefaultCompaniesGroupIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Кнопка подтверждения согласия. Например: &quot;Подтвердите согласие нажав&quot;.
        /// </summary>
        public static string CPConfirmButtonTextDesc {
            get {
                return ResourceManager.GetString("CPConfirmButtonTextDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Текст кнопки подтверждения согласия.
        /// </summary>
        public static string CPConfirmButtonTextTitle {
            get {
                return ResourceManager.GetString("CPConfirmButtonTextTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Адреса электронной почты, на которые будут приходить сообщения об отправке формы обратной связи.
        /// </summary>
        public static string CPContactFormEmailsDesc {
            get {
                return ResourceManager.GetString("CPContactFormEmailsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на E-mail для сообщений.
        /// </summary>
        public static string CPContactFormEmailsTitle {
            get {
                return ResourceManager.GetString("CPContactFormEmailsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Сообщение, которое будет выводиться над формой.
        /// </summary>
        public static string CPContactFormIntroductionDesc {
            get {
                return ResourceManager.GetString("CPContactFormIntroductionDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Вводное описание.
        /// </summary>
        public static string CPContactFormIntroductionTitle {
            get {
                return ResourceManager.GetString("CPContactFormIntroductionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Префикс, который будет добавлен к заголовку сообщения.
        /// </summary>
        public static string CPContactFormMailSubjectPrefixDesc {
            get {
                return ResourceManager.GetString("CPContactFormMailSubjectPrefixDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Префикс заголовка письма.
        /// </summary>
        public static string CPContactFormMailSubjectPrefixTitle {
            get {
                return ResourceManager.GetString("CPContactFormMailSubjectPrefixTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Заголовок формы. Отображается перед формой.
        /// </summary>
        public static string CPContactFormTitleDesc {
            get {
                return ResourceManager.GetString("CPContactFormTitleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Заголовок формы (&lt;h3&gt;).
        /// </summary>
        public static string CPContactFormTitleTitle {
            get {
                return ResourceManager.GetString("CPContactFormTitleTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Сообщение при подтверждении согласия. Например: &quot;Соглашение о обработке персональных данных и cookies&quot;.
        /// </summary>
        public static string CPCookieAgreementLinkDesc {
            get {
                return ResourceManager.GetString("CPCookieAgreementLinkDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Текст согласия по cookie.
        /// </summary>
        public static string CPCookieAgreementLinkTitle {
            get {
                return ResourceManager.GetString("CPCookieAgreementLinkTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Префикс для класса который будет присвоен активному пункту меню.
        /// </summary>
        public static string CPCssClassPrefixDesc {
            get {
                return ResourceManager.GetString("CPCssClassPrefixDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на CSS-класс активного пункта.
        /// </summary>
        public static string CPCssClassPrefixTitle {
            get {
                return ResourceManager.GetString("CPCssClassPrefixTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Культура `on`, Версия `3.5.1`. Класс для добавления.
        /// </summary>
        public static string CPCurrentMenuItemClassDesc {
            get {
                return ResourceManager.GetString("CPCurrentMenuItemClassDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Класс для добавления (не обязательно).
        /// </summary>
        public static string CPCurrentMenuItemClassTitle {
            get {
                return ResourceManager.GetString("CPCurrentMenuItemClassTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Культура `on`, Версия `3.5.1`. Номер засты страницы каталога товаров. Если страница не обозначена, будет использован ID страницы отчета.
        /// </summary>
        public static string CPCurrentMenuItemIdDesc {
            get {
                return ResourceManager.GetString("CPCurrentMenuItemIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на ID страницы (не обязательно).
        /// </summary>
        public static string CPCurrentMenuItemIdTitle {
            get {
                return ResourceManager.GetString("CPCurrentMenuItemIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Установки устройств используемых по умолчанию.
        /// </summary>
        public static string CPDefaultDevicesTitle {
            get {
                return ResourceManager.GetString("CPDefaultDevicesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Элементы из следуещих групп будут показаны в меню. Параметры Для десктопов, Для телефонов, Для планшетов можно комбинировать для выбора элементов.
        /// </summary>
        public static string CPDefaultDevicesTitleDesc {
            get {
                return ResourceManager.GetString("CPDefaultDevicesTitleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Считывать UTM метки при переходе по ссылкам.
        /// </summary>
        public static string CPDefaultReadUTMParametersDesc {
            get {
                return ResourceManager.GetString("CPDefaultReadUTMParametersDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Читать UTM метки.
        /// </summary>
        public static string CPDefaultReadUTMParametersTitle {
            get {
                return ResourceManager.GetString("CPDefaultReadUTMParametersTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Путь к папке с документами.
        /// </summary>
        public static string CPDocumentsRootUrlPathDesc {
            get {
                return ResourceManager.GetString("CPDocumentsRootUrlPathDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Путь к папке с документами.
        /// </summary>
        public static string CPDocumentsRootUrlPathTitle {
            get {
                return ResourceManager.GetString("CPDocumentsRootUrlPathTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Скрыть вывод категорий документов.
        /// </summary>
        public static string CPDocumentsViewerHideCategoryDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerHideCategoryDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Категории.
        /// </summary>
        public static string CPDocumentsViewerHideCategoryTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerHideCategoryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Скрыть блок фильтра документов по категориям.
        /// </summary>
        public static string CPDocumentsViewerHideFilterDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerHideFilterDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Фильтр категорий документов.
        /// </summary>
        public static string CPDocumentsViewerHideFilterTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerHideFilterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Скрыть заголовки категорий.
        /// </summary>
        public static string CPDocumentsViewerHideTitleDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerHideTitleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить заголовки групп.
        /// </summary>
        public static string CPDocumentsViewerHideTitleTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerHideTitleTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить вложеные группы.
        /// </summary>
        public static string CPDocumentsViewerIncludeSubgroupsDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerIncludeSubgroupsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить вложенные категории документов.
        /// </summary>
        public static string CPDocumentsViewerIncludeSubgroupsTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerIncludeSubgroupsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Максимальное количество отображаемых документов в группе.
        /// </summary>
        public static string CPDocumentsViewerMaxDocumentsCountDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerMaxDocumentsCountDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Максимально документов.
        /// </summary>
        public static string CPDocumentsViewerMaxDocumentsCountTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerMaxDocumentsCountTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить группы документов, начиная с данной группы (Код ресурса).
        /// </summary>
        public static string CPDocumentsViewerRootGroupIdDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerRootGroupIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить группы документов, начиная с данной группы.
        /// </summary>
        public static string CPDocumentsViewerRootGroupIdTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerRootGroupIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить все документы, если папка документов не указана.
        /// </summary>
        public static string CPDocumentsViewerShowAllDocumentsDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerShowAllDocumentsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить все документы.
        /// </summary>
        public static string CPDocumentsViewerShowAllDocumentsTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerShowAllDocumentsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Показывать дату и время документа.
        /// </summary>
        public static string CPDocumentsViewerShowPublicDateDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerShowPublicDateDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить дату и время.
        /// </summary>
        public static string CPDocumentsViewerShowPublicDateTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerShowPublicDateTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить вверху группу документов (Код корневого ресурса).
        /// </summary>
        public static string CPDocumentsViewerShowRootDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerShowRootDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить корневую папку.
        /// </summary>
        public static string CPDocumentsViewerShowRootTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerShowRootTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Культура `on`, Версия `3.5.1`. Сортировка документов внутри каждой группы: A - по алфавиту, I - по Id, D - по дате.
        /// </summary>
        public static string CPDocumentsViewerSortModeDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerSortModeDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Сортировка.
        /// </summary>
        public static string CPDocumentsViewerSortModeTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerSortModeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить название группы перед спиком документов данной группы.
        /// </summary>
        public static string CPDocumentsViewerTitleDesc {
            get {
                return ResourceManager.GetString("CPDocumentsViewerTitleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить заголовки групп.
        /// </summary>
        public static string CPDocumentsViewerTitleTitle {
            get {
                return ResourceManager.GetString("CPDocumentsViewerTitleTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Псевдоним документа (максимум 60 символов). Id будет взято по псевдониму и автоматически сохранено в настройках модуля.
        /// </summary>
        public static string CPDocumentViewByAliasDesc {
            get {
                return ResourceManager.GetString("CPDocumentViewByAliasDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Псевдоним контента.
        /// </summary>
        public static string CPDocumentViewByAliasTitle {
            get {
                return ResourceManager.GetString("CPDocumentViewByAliasTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Код контента используемый для вывода контента.
        /// </summary>
        public static string CPDocumentViewDocumentIdDesc {
            get {
                return ResourceManager.GetString("CPDocumentViewDocumentIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Код контента.
        /// </summary>
        public static string CPDocumentViewDocumentIdTitle {
            get {
                return ResourceManager.GetString("CPDocumentViewDocumentIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Если подключен к мени Gdpr Consent - Разрешает или запрещает послать сообщение подчтверждающее согласие по cookie, после чего вии сообщения не беспокоят.
        /// </summary>
        public static string CPEnableCookieAgreementDesc {
            get {
                return ResourceManager.GetString("CPEnableCookieAgreementDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Выводить запрос на согласие с cookie.
        /// </summary>
        public static string CPEnableCookieAgreementTitle {
            get {
                return ResourceManager.GetString("CPEnableCookieAgreementTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Если подключен к мени Gdpr Consent - Отмечает, если пришло согласие по cookie - ставит флаг по умолчанию.
        /// </summary>
        public static string CPEnableDetailedCookietDesc {
            get {
                return ResourceManager.GetString("CPEnableDetailedCookietDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Отмечать согласие по умолчанию.
        /// </summary>
        public static string CPEnableDetailedCookieTitle {
            get {
                return ResourceManager.GetString("CPEnableDetailedCookieTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешает (1) или запрещает (0) отсылать заявку с лендингов.
        /// </summary>
        public static string CPEnableSendLeadToBitrixDesc {
            get {
                return ResourceManager.GetString("CPEnableSendLeadToBitrixDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Включить/Отчключить отсылку заявки в Битру24.
        /// </summary>
        public static string CPEnableSendLeadToBitrixTitle {
            get {
                return ResourceManager.GetString("CPEnableSendLeadToBitrixTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажите через запятую список допустимых провайдеров авторизации (OpenId, AppId/Secret или AppId, AppId/Secret).
        /// </summary>
        public static string CPExternalProvidersDesc {
            get {
                return ResourceManager.GetString("CPExternalProvidersDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Внешние сервиса авторизации.
        /// </summary>
        public static string CPExternalProvidersTitle {
            get {
                return ResourceManager.GetString("CPExternalProvidersTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Наименование конфигурационного параметра в глобальных настройках (данный параметр будет действовать если в параметре &quot;Свойства/Внешние сервиса авторизации&quot; есть 1, 2 или 3).
        /// </summary>
        public static string CPFacebookLoginGlobalSettingsDesc {
            get {
                return ResourceManager.GetString("CPFacebookLoginGlobalSettingsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Конфигурация для входа через Facebook.
        /// </summary>
        public static string CPFacebookLoginGlobalSettingsTitle {
            get {
                return ResourceManager.GetString("CPFacebookLoginGlobalSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажате урл обратного вызова после авторизации через Фейсбук.
        /// </summary>
        public static string CPFacebookLoginRedirectUrlDesc {
            get {
                return ResourceManager.GetString("CPFacebookLoginRedirectUrlDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Идентификатор приложения/клиента.
        /// </summary>
        public static string CPFBLoginAppId {
            get {
                return ResourceManager.GetString("CPFBLoginAppId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажите Идентификатор приложения/клиента полученный после регистрации в Фейсбуке.
        /// </summary>
        public static string CPFBLoginAppIdDesc {
            get {
                return ResourceManager.GetString("CPFBLoginAppIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Пространство имен приложения.
        /// </summary>
        public static string CPFBLoginAppNameSpace {
            get {
                return ResourceManager.GetString("CPFBLoginAppNameSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажате урл обратного вызова после авторизации через Фейсбук.
        /// </summary>
        public static string CPFBLoginAppNameSpaceDesc {
            get {
                return ResourceManager.GetString("CPFBLoginAppNameSpaceDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Секрет приложения для &quot;Входить через Facebook&quot;.
        /// </summary>
        public static string CPFBLoginAppSecret {
            get {
                return ResourceManager.GetString("CPFBLoginAppSecret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажате Секрет приложения полученный после регистрации в Фейсбуке.
        /// </summary>
        public static string CPFBLoginAppSecretDesc {
            get {
                return ResourceManager.GetString("CPFBLoginAppSecretDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешения.
        /// </summary>
        public static string CPFBLoginPermission {
            get {
                return ResourceManager.GetString("CPFBLoginPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажите разрешения, которые вы хотите запросить у пользователей, через запятую.
        /// </summary>
        public static string CPFBLoginPermissionDesc {
            get {
                return ResourceManager.GetString("CPFBLoginPermissionDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Идентификационный код выбранного файла.
        /// </summary>
        public static string CPFileSelectTitle {
            get {
                return ResourceManager.GetString("CPFileSelectTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Идентификационный код выбранного файла.
        /// </summary>
        public static string CPFileSelectTitleDesc {
            get {
                return ResourceManager.GetString("CPFileSelectTitleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Запретить заходить на сайт с указанных доменных имен. Указывать через запятую. Можно &quot;yahoo.com, mail.ru&quot; или &quot;@mail.ru, @yahoo.com&quot;.
        /// </summary>
        public static string CPForbidenEmailDomainsDesc {
            get {
                return ResourceManager.GetString("CPForbidenEmailDomainsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Запретные доменны email.
        /// </summary>
        public static string CPForbidenEmailDomainsTitle {
            get {
                return ResourceManager.GetString("CPForbidenEmailDomainsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Секретный ключ приложения.
        /// </summary>
        public static string CPFoursquareLoginAppSecret {
            get {
                return ResourceManager.GetString("CPFoursquareLoginAppSecret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажите секретный ключ полученный после регистрации в FourSquare.
        /// </summary>
        public static string CPFoursquareLoginAppSecretDesc {
            get {
                return ResourceManager.GetString("CPFoursquareLoginAppSecretDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Идентификатор приложения.
        /// </summary>
        public static string CPFoursquareLoginClientId {
            get {
                return ResourceManager.GetString("CPFoursquareLoginClientId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажите Идентификатор приложения полученный после регистрации в FourSquare.
        /// </summary>
        public static string CPFoursquareLoginClientIdDesc {
            get {
                return ResourceManager.GetString("CPFoursquareLoginClientIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешить вход через APP 4Square {0} с обратным вызовом {1}.
        /// </summary>
        public static string CPFoursquareRedirectUrl {
            get {
                return ResourceManager.GetString("CPFoursquareRedirectUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажате урл обратного вызова после авторизации через Фурсквер.
        /// </summary>
        public static string CPFoursquareRedirectUrlDesc {
            get {
                return ResourceManager.GetString("CPFoursquareRedirectUrlDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Секретный ключ приложения.
        /// </summary>
        public static string CPGoogleLoginAppSecret {
            get {
                return ResourceManager.GetString("CPGoogleLoginAppSecret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажите секретный ключ полученный после регистрации в Google.
        /// </summary>
        public static string CPGoogleLoginAppSecretDesc {
            get {
                return ResourceManager.GetString("CPGoogleLoginAppSecretDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Идентификатор приложения.
        /// </summary>
        public static string CPGoogleLoginClientId {
            get {
                return ResourceManager.GetString("CPGoogleLoginClientId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажите Идентификатор приложения полученный после регистрации в Google.
        /// </summary>
        public static string CPGoogleLoginClientIdDesc {
            get {
                return ResourceManager.GetString("CPGoogleLoginClientIdDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешения.
        /// </summary>
        public static string CPGoogleLoginPermission {
            get {
                return ResourceManager.GetString("CPGoogleLoginPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажите разрешения, которые вы хотите запросить у пользователей, через запятую.
        /// </summary>
        public static string CPGoogleLoginPermissionDesc {
            get {
                return ResourceManager.GetString("CPGoogleLoginPermissionDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Разрешить вход через APP Google {0} с обратным вызовом {1}.
        /// </summary>
        public static string CPGoogleLoginRedirectUrl {
            get {
                return ResourceManager.GetString("CPGoogleLoginRedirectUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Укажате урл обратного вызова после авторизации через Гугл.
        /// </summary>
        public static string CPGoogleLoginRedirectUrlDesc {
            get {
                return ResourceManager.GetString("CPGoogleLoginRedirectUrlDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Событие для отслеживания при отсылке сообщения(например, submit_feedback). https://support.google.com/tagmanager/answer/6106716?hl=ru.
        /// </summary>
        public static string CPGoogleTrackEvent1Desc {
            get {
                return ResourceManager.GetString("CPGoogleTrackEvent1Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Event для формы &quot;Задать вопрос&quot;.
        /// </summary>
        public static string CPGoogleTrackEvent1Title {
            get {
                return ResourceManager.GetString("CPGoogleTrackEvent1Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Событие для отслеживания при просмотре формы(например, view_feedback). https://support.google.com/tagmanager/answer/6106716?hl=ru.
        /// </summary>
        public static string CPGoogleTrackEvent2Desc {
            get {
                return ResourceManager.GetString("CPGoogleTrackEvent2Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Event для формы &quot;Задать вопрос&quot;.
        /// </summary>
        public static string CPGoogleTrackEvent2Title {
            get {
                return ResourceManager.GetString("CPGoogleTrackEvent2Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Событие для отслеживания при просмотре формы(например, youtube_contact_feedback). https://support.google.com/tagmanager/answer/6106716?hl=ru.
        /// </summary>
        public static string CPGoogleTrackEvent3Desc {
            get {
                return ResourceManager.GetString("CPGoogleTrackEvent3Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Event для формы &quot;Задать вопрос&quot;.
        /// </summary>
        public static string CPGoogleTrackEvent3Title {
            get {
                return ResourceManager.GetString("CPGoogleTrackEvent3Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Событие для отслеживания при просмотре формы(например, view_feedback) только для кампаний, пришедших с утилиты для продающих видео. https://support.google.com/tagmanager/answer/6106716?hl=ru.
        /// </summary>
        public static string CPGoogleTrackEvent3YoutubeDesc {
            get {
                return ResourceManager.GetString("CPGoogleTrackEvent3YoutubeDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Событие для отслеживания при открытии формы регистрации(например, view_register_feedback). https://support.google.com/tagmanager/answer/6106716?hl=ru.
        /// </summary>
        public static string CPGoogleTrackEventShowReg1Desc {
            get {
                return ResourceManager.GetString("CPGoogleTrackEventShowReg1Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Event для формы &quot;Регистрация&quot;.
        /// </summary>
        public static string CPGoogleTrackEventShowReg1Title {
            get {
                return ResourceManager.GetString("CPGoogleTrackEventShowReg1Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Событие для регистрации(например, submit_register_feedback). https://support.google.com/tagmanager/answer/6106716?hl=ru.
        /// </summary>
        public static string CPGoogleTrackEventShowReg2Desc {
            get {
                return ResourceManager.GetString("CPGoogleTrackEventShowReg2Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Event для формы &quot;Регистрация&quot;.
        /// </summary>
        public static string CPGoogleTrackEventShowReg2Title {
            get {
                return ResourceManager.GetString("CPGoogleTrackEventShowReg2Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Событие для отслеживания регистрации по квоте(например, view_pushkin_register_feedback). https://support.google.com/tagmanager/answer/6106716?hl=ru.
        /// </summary>
        public static string CPGoogleTrackEventShowReg3Desc {
            get {
                return ResourceManager.GetString("CPGoogleTrackEventShowReg3Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Event для формы &quot;Регистрация по квоте&quot;.
        /// </summary>
        public static string CPGoogleTrackEventShowReg3Title {
            get {
                return ResourceManager.GetString("CPGoogleTrackEventShowReg3Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Тип формы. Например, 2.
        /// </summary>
        public static string CPGroupTypeDesc {
            get {
                return ResourceManager.GetString("CPGroupTypeDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Тип формы.
        /// </summary>
        public static string CPGroupTypeTitle {
            get {
                return ResourceManager.GetString("CPGroupTypeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Скрыыть чекбокс &quot;Запомнить меня&quot; в форме авторизации.
        /// </summary>
        public static string CPHideRememberPasswordDesc {
            get {
                return ResourceManager.GetString("CPHideRememberPasswordDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Скрыыть чекбокс &quot;Запомнить меня&quot; в форме авторизации.
        /// </summary>
        public static string CPHideRememberPasswordTitle {
            get {
                return ResourceManager.GetString("CPHideRememberPasswordTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на HTML фрагмент, который будет исопльзоваться для генерации заключительного код.
        /// </summary>
        public static string CPHtmlMarkDesc {
            get {
                return ResourceManager.GetString("CPHtmlMarkDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Формат вывода.
        /// </summary>
        public static string CPHtmlMarkTitle {
            get {
                return ResourceManager.GetString("CPHtmlMarkTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Используется если HyperLinkName не пустое.
        /// </summary>
        public static string CPHyperLinkBannerDesc {
            get {
                return ResourceManager.GetString("CPHyperLinkBannerDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Ссылка на баннер.
        /// </summary>
        public static string CPHyperLinkBannerTitle {
            get {
                return ResourceManager.GetString("CPHyperLinkBannerTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Культура `on`, Версия `3.6.0`.
        /// </summary>
        public static string CPHyperLinkToCurrentSectionDesc {
            get {
                return ResourceManager.GetString("CPHyperLinkToCurrentSectionDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Гиперссылка перемещает внутри страницы к указанной секции.
        /// </summary>
        public static string CPHyperLinkToCurrentSectionTitle {
            get {
                return ResourceManager.GetString("CPHyperLinkToCurrentSectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Используется если HyperLinkName и HyperLinkBanner пустые.
        /// </summary>
        public static string CPHyperLinkUrlDesc {
            get {
                return ResourceManager.GetString("CPHyperLinkUrlDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на URL, на который следует перейти при нажатии на баннер.
        /// </summary>
        public static string CPHyperLinkUrlTitle {
            get {
                return ResourceManager.GetString("CPHyperLinkUrlTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Позиция в тексте.
        /// </summary>
        public static string CPImageAlignDesc {
            get {
                return ResourceManager.GetString("CPImageAlignDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Позиция.
        /// </summary>
        public static string CPImageAlignTitle {
            get {
                return ResourceManager.GetString("CPImageAlignTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Текст, выводимый при наведении на иконку с логотипом.
        /// </summary>
        public static string CPImageAlternateTextDesc {
            get {
                return ResourceManager.GetString("CPImageAlternateTextDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Текст подсказки для логотипа.
        /// </summary>
        public static string CPImageAlternateTextTitle {
            get {
                return ResourceManager.GetString("CPImageAlternateTextTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Путь к файлу для отображения.
        /// </summary>
        public static string CPImagePathDesc {
            get {
                return ResourceManager.GetString("CPImagePathDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Путь к файлу.
        /// </summary>
        public static string CPImagePathTitle {
            get {
                return ResourceManager.GetString("CPImagePathTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Редирект сервер (0-без сервера, 1-с сервером).
        /// </summary>
        public static string CPIsFoursquareRedirectServer {
            get {
                return ResourceManager.GetString("CPIsFoursquareRedirectServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на 0-без сервера, 1-с сервером.
        /// </summary>
        public static string CPIsFoursquareRedirectServerDesc {
            get {
                return ResourceManager.GetString("CPIsFoursquareRedirectServerDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Логировать изменение параметров пользователя (любая непустая строка - логировать).
        /// </summary>
        public static string CPLogChangeValuesDesc {
            get {
                return ResourceManager.GetString("CPLogChangeValuesDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Логировать изменение параметров пользователя.
        /// </summary>
        public static string CPLogChangeValuesTitle {
            get {
                return ResourceManager.GetString("CPLogChangeValuesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит локализованную строку, похожую на Редирект сервер (0-без сервера, 1-с сервером).
        /// </summary>
        public static string CPLoginBoxIsExternalProviderRedirectServer {
            get {
                return ResourceManager.GetString("CPLoginBoxIsExternalProviderRedirectServer", resourceCulture);
            }
        }
    }
}
