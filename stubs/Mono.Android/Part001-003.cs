// Stand-in for the AndroidX classes that parts 001 and 003 (in-app automation, message center) subclass
// or name as types (Xamarin.AndroidX.Fragment, .AppCompat, .SlidingPaneLayout, .Lifecycle.ViewModel,
// .Lifecycle.LiveData, .Lifecycle.ViewModelSavedState, .Room.Runtime). Declarations only, with the
// (IntPtr, JniHandleOwnership) constructor that subclasses call.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    [Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public partial class Fragment : Java.Lang.Object
    {
        /// <summary>
        /// AndroidX's Fragment also has public constructors that take no handle, such as the
        /// parameterless one. This stub offers only this constructor, so subclasses must chain to
        /// it.
        /// </summary>
        protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace AndroidX.AppCompat.Widget
{
    [Register ("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
    public partial class Toolbar : Android.Views.ViewGroup
    {
        protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace AndroidX.SlidingPaneLayout.Widget
{
    [Register ("androidx/slidingpanelayout/widget/SlidingPaneLayout", DoNotGenerateAcw = true)]
    public partial class SlidingPaneLayout : Android.Views.ViewGroup
    {
        protected SlidingPaneLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace AndroidX.Lifecycle
{
    [Register ("androidx/lifecycle/ViewModel", DoNotGenerateAcw = true)]
    public abstract partial class ViewModel : Java.Lang.Object
    {
        protected ViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("androidx/lifecycle/LiveData", DoNotGenerateAcw = true)]
    public abstract partial class LiveData : Java.Lang.Object
    {
        protected LiveData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("androidx/lifecycle/SavedStateHandle", DoNotGenerateAcw = true)]
    public sealed partial class SavedStateHandle : Java.Lang.Object
    {
        public SavedStateHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("androidx/lifecycle/ViewModelProvider", DoNotGenerateAcw = true)]
    public partial class ViewModelProvider : Java.Lang.Object
    {
        protected ViewModelProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        [Register ("androidx/lifecycle/ViewModelProvider$Factory", "", "AndroidX.Lifecycle.ViewModelProvider/IFactoryInvoker")]
        public partial interface IFactory : IJavaObject, IJavaPeerable { }
    }
}

namespace AndroidX.Room
{
    [Register ("androidx/room/RoomDatabase", DoNotGenerateAcw = true)]
    public abstract partial class RoomDatabase : Java.Lang.Object
    {
        protected RoomDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
