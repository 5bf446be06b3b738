/*
 * Holds the component names that label trace output. Each field's value is the text of its own
 * identifier, produced by nameof. A component's tracer is obtained by passing one of these strings
 * to ComponentTracer.Get, as NotificationPositionService does with Services. The fields are
 * ordinary static strings rather than constants, so code reads whatever value a field holds when
 * it asks for a tracer.
 */
namespace NorveVia.Ksde.UI.Log
{
    /// <summary>
    /// Компоненты логирования.
    /// </summary>
    public sealed class TraceComponents
    {
        /// <summary>
        /// Because every value comes from nameof, renaming a field also changes the string handed
        /// to tracers, and traces then carry the new name.
        /// </summary>
        public static string EntryPoint = nameof(EntryPoint);
        public static string Exception = nameof(Exception);
        public static string StartupActions = nameof(StartupActions);
        public static string Balloon = nameof(Balloon);
        public static string Ucp = nameof(Ucp);
        public static string MainWindow = nameof(MainWindow);
        /// <summary>
        /// NotificationPositionService builds its tracer from this entry, so its messages about
        /// foreign notification height are labelled Services.
        /// </summary>
        public static string Services = nameof(Services);
        public static string Settings = nameof(Settings);
        public static string Support = nameof(Support);
        public static string Agreements = nameof(Agreements);
        public static string Statistics = nameof(Statistics);
        public static string License = nameof(License);
        public static string NetPromoterScore = nameof(NetPromoterScore);
        public static string Regions = nameof(Regions);
        public static string Traffic = nameof(Traffic);
        public static string ProxyAuthorization = nameof(ProxyAuthorization);
        public static string Tfu = nameof(Tfu);
        public static string Alert = nameof(Alert);
        public static string Tutorial = nameof(Tutorial);
        public static string PageNavigation = nameof(PageNavigation);
        public static string ViewNavigation = nameof(ViewNavigation);
        public static string MemoryMonitor = nameof(MemoryMonitor);
        public static string CodeActivation = nameof(CodeActivation);
        public static string Deanonymization = nameof(Deanonymization);
        public static string PurchaseLinks = nameof(PurchaseLinks);
        public static string Ipp = nameof(Ipp);
        public static string WiFiNetwork = nameof(WiFiNetwork);
        public static string SplitTunneling = nameof(SplitTunneling);
        public static string DnsSettings = nameof(DnsSettings);
        public static string Stories = nameof(Stories);
        public static string ThemeManager = nameof(ThemeManager);
        /// <summary>
        /// The value is exactly the identifier FRW, keeping the same letters and case.
        /// </summary>
        public static string FRW = nameof(FRW);
        /// <summary>
        /// nameof copies the identifier letter for letter, so this value keeps the field's
        /// spelling, Aritfacts included.
        /// </summary>
        public static string FrontlineProductAritfacts = nameof(FrontlineProductAritfacts);
        public static string DoubleVpn = nameof(DoubleVpn);
        public static string WhatsNew = nameof(WhatsNew);
        public static string Feedback = nameof(Feedback);
        public static string FeaturesAvailable = nameof(FeaturesAvailable);
        public static string VpnProvider = nameof(VpnProvider);
        /// <summary>
        /// Each of these VpnProvider variants is a separate component string, and a tracer obtained
        /// for VpnProvider does not share its name with them.
        /// </summary>
        public static string VpnProviderEmergencyChange = nameof(VpnProviderEmergencyChange);
        public static string VpnProviderFreeModeRevocation = nameof(VpnProviderFreeModeRevocation);
        public static string VpnProtocols = nameof(VpnProtocols);
    }
}
