namespace ElnoNix
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Android.Resource.Designer", "1")]
    public class Resource : global::_Microsoft.Android.Resource.Designer.Resource
    {
    }
}
