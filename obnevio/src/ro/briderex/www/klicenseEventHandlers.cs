namespace obnevio.ro.briderex.www {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.308")]
    public delegate void getLicenseCompletedEventHandler(object sender, getLicenseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.308")]
    public delegate void getProductCompletedEventHandler(object sender, getProductCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.308")]
    public delegate void helloCompletedEventHandler(object sender, helloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.308")]
    public delegate void saveActivationCompletedEventHandler(object sender, saveActivationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.308")]
    public delegate void saveClientCompletedEventHandler(object sender, saveClientCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.308")]
    public delegate void saveLicenseCompletedEventHandler(object sender, saveLicenseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.308")]
    public delegate void saveProductCompletedEventHandler(object sender, saveProductCompletedEventArgs e);
}
