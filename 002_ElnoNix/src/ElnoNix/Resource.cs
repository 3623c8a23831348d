/*
 * Exposes the designer resource identifiers under the ElnoNix.Resource name.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;

namespace ElnoNix
{
    public class Resource : global::_Microsoft.Android.Resource.Designer.Resource
    {
    }
}
