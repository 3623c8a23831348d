// Stand-in for the Android, AndroidX, Kotlin and KotlinX classes that the bindings name as types or
// subclass (Mono.Android, Xamarin.AndroidX.*, Xamarin.Kotlin.StdLib, Xamarin.KotlinX.Coroutines).
// Declarations only, with the (IntPtr, JniHandleOwnership) constructor that subclasses call.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register ("android/content/Context", DoNotGenerateAcw = true)]
    public abstract partial class Context : Java.Lang.Object
    {
        protected Context () { }
        protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public partial class ContextWrapper : Context
    {
        /// <summary>
        /// Android's ContextWrapper has no parameterless constructor and is built around a base
        /// Context. This stub's parameterless one makes a wrapper with no base.
        /// </summary>
        public ContextWrapper () { }
        protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/content/Intent", DoNotGenerateAcw = true)]
    public partial class Intent : Java.Lang.Object
    {
        public Intent () { }
        public Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.App
{
    [Register ("android/app/Activity", DoNotGenerateAcw = true)]
    public partial class Activity : Android.Content.ContextWrapper
    {
        public Activity () { }
        protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/app/Notification", DoNotGenerateAcw = true)]
    public partial class Notification : Java.Lang.Object
    {
        public Notification () { }
        protected Notification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/app/Fragment", DoNotGenerateAcw = true)]
    public partial class Fragment : Java.Lang.Object
    {
        public Fragment () { }
        protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Graphics
{
    [Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object
    {
        public Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Media
{
    [Register ("android/media/Image", DoNotGenerateAcw = true)]
    public abstract partial class Image : Java.Lang.Object
    {
        protected Image (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Net
{
    [Register ("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract partial class Uri : Java.Lang.Object
    {
        protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.OS
{
    [Register ("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed partial class Parcel : Java.Lang.Object
    {
        public Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Flags]
    public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

    [Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
    public partial interface IParcelable : IJavaObject, IJavaPeerable
    {
        int DescribeContents ();
        void WriteToParcel (Parcel? dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }

    [Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
    public partial interface IParcelableCreator : IJavaObject, IJavaPeerable { }
}

namespace Android.Util
{
    [Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public partial interface IAttributeSet : IJavaObject, IJavaPeerable { }

    [Register ("android/util/Size", DoNotGenerateAcw = true)]
    public sealed partial class Size : Java.Lang.Object
    {
        public Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Views
{
    [Register ("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object
    {
        /// <summary>
        /// Android's View has no parameterless constructor, only ones taking a Context. This one,
        /// like those of ViewGroup, FrameLayout, RelativeLayout and ImageView below, builds a view
        /// with no context.
        /// </summary>
        public View () { }
        protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract partial class ViewGroup : View
    {
        protected ViewGroup () { }
        protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Views.Animations
{
    [Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public abstract partial class Animation : Java.Lang.Object
    {
        protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        [Register ("android/view/animation/Animation$AnimationListener", "", "Android.Views.Animations.Animation/IAnimationListenerInvoker")]
        public partial interface IAnimationListener : IJavaObject, IJavaPeerable
        {
            void OnAnimationEnd (Animation? animation);
            void OnAnimationRepeat (Animation? animation);
            void OnAnimationStart (Animation? animation);
        }
    }
}

namespace Android.Widget
{
    [Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public partial class FrameLayout : Android.Views.ViewGroup
    {
        public FrameLayout () { }
        protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public partial class RelativeLayout : Android.Views.ViewGroup
    {
        public RelativeLayout () { }
        protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
    public partial class ImageView : Android.Views.View
    {
        public ImageView () { }
        protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace AndroidX.Core.Util
{
    [Register ("androidx/core/util/Consumer", "", "AndroidX.Core.Util.IConsumerInvoker")]
    public partial interface IConsumer : IJavaObject, IJavaPeerable { }
}

namespace Kotlin.Coroutines
{
    [Register ("kotlin/coroutines/Continuation", "", "Kotlin.Coroutines.IContinuationInvoker")]
    public partial interface IContinuation : IJavaObject, IJavaPeerable { }
}

namespace Kotlin.Enums
{
    [Register ("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
    public partial interface IEnumEntries : IJavaObject, IJavaPeerable { }
}

namespace Kotlin.Jvm.Functions
{
    [Register ("kotlin/jvm/functions/Function0", "", "Kotlin.Jvm.Functions.IFunction0Invoker")]
    public partial interface IFunction0 : IJavaObject, IJavaPeerable { }

    [Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
    public partial interface IFunction1 : IJavaObject, IJavaPeerable { }

    [Register ("kotlin/jvm/functions/Function2", "", "Kotlin.Jvm.Functions.IFunction2Invoker")]
    public partial interface IFunction2 : IJavaObject, IJavaPeerable { }

    [Register ("kotlin/jvm/functions/Function3", "", "Kotlin.Jvm.Functions.IFunction3Invoker")]
    public partial interface IFunction3 : IJavaObject, IJavaPeerable { }
}

namespace Kotlin.Jvm.Internal
{
    [Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
    public sealed partial class DefaultConstructorMarker : Java.Lang.Object
    {
        public DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Xamarin.KotlinX.Coroutines
{
    [Register ("kotlinx/coroutines/CoroutineDispatcher", DoNotGenerateAcw = true)]
    public abstract partial class CoroutineDispatcher : Java.Lang.Object
    {
        protected CoroutineDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Xamarin.KotlinX.Coroutines.Flow
{
    [Register ("kotlinx/coroutines/flow/Flow", "", "Xamarin.KotlinX.Coroutines.Flow.IFlowInvoker")]
    public partial interface IFlow : IJavaObject, IJavaPeerable { }

    [Register ("kotlinx/coroutines/flow/StateFlow", "", "Xamarin.KotlinX.Coroutines.Flow.IStateFlowInvoker")]
    public partial interface IStateFlow : IFlow { }
}

namespace Org.Json
{
    [Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
    public partial class JSONObject : Java.Lang.Object
    {
        public JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
