namespace ASP {
    
    
    /// <summary>
    /// The site's application class: the host makes it the application instance, and the
    /// page reads it through its typed ApplicationInstance.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : global::System.Web.HttpApplication {
    }
}
