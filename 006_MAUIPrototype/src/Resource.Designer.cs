#pragma warning disable 1591

#if __ANDROID__
[assembly: global::Android.Runtime.ResourceDesignerAttribute("MAUIPrototype.Resource", IsApplication=true)]

#pragma warning restore 1591

namespace MAUIPrototype {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "14.4.1.1")]
	public class Resource : global::_Microsoft.Android.Resource.Designer.ResourceConstant {
	}
}
#endif
