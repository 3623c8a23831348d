// The resource designer base that the Android build generates for this library
// (_Microsoft.Android.Resource.Designer). ElnoNix.Resource derives from it. The library ships no
// resources that its code reads, so the generated class holds no IDs.
namespace _Microsoft.Android.Resource.Designer
{
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Microsoft.Android.Resource.Designer", "1")]
	public partial class Resource
	{
	}
}
