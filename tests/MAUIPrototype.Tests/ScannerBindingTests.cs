/*
 * Checks that the scanner binding's config types call Java on their own nested Java classes. One
 * test wraps a new handle as a decoder Config, sets its Aztec config and checks the logged
 * setter's class and the handle passed to it. The other constructs two configs and checks each
 * one's Register name, its JniPeerType and a logged default constructor. It then calls
 * DecoderType.Values and checks the last member logged on that class.
 */
using System.Reflection;
using Android.Runtime;
using Com.Alrenor;
using Java.Interop;
using Xunit;

namespace MAUIPrototype.Tests;

/// <summary>Part 004 (barcode scanner binding) driven through its own binding code to the platform boundary.</summary>
[Collection ("JniCallLog")]
public class ScannerBindingTests
{
    [Fact]
    public void ADecoderConfigFromJavaKeepsItsSymbologyConfigsOnItsOwnJavaClass()
    {
        // The Config that InitializeWithLicenseKey and AlrenorConfig.DecoderConfig hand back from Java.
        var decoderConfig = Java.Lang.Object.GetObject<Alrenor.Config>(JniHandles.NewHandle(), JniHandleOwnership.TransferLocalRef);
        // GetObject with TransferLocalRef wraps the handle as a Config peer, as if the object came
        // from Java.
        Assert.NotNull(decoderConfig);
        var aztec = new Alrenor.AztecConfig();

        decoderConfig.Aztec = aztec;

        // The one-argument filter picks the setter over a getter with the same member text.
        var set = JniCallLog.Calls.Last(c => c.Member == "Aztec.Lcom/alrenor/Alrenor$AztecConfig;" && c.Arguments.Length == 1);
        Assert.Equal("com/alrenor/Alrenor$Config", set.JavaClass);
        // The argument is the Aztec peer's own handle, so the managed object reached Java by
        // reference.
        Assert.Equal(aztec.Handle, set.Arguments[0].l);
    }

    [Fact]
    public void Code128JapanesePostAndDecoderTypeReachTheirOwnJavaClasses()
    {
        Java.Lang.Object[] configs = { new Alrenor.Code128Config(), new Alrenor.JapanesePostConfig() };
        foreach (var config in configs) {
            var javaClass = config.GetType().GetCustomAttribute<RegisterAttribute>()!.Name;
            Assert.Equal("com/alrenor/Alrenor$" + config.GetType().Name, javaClass);
            // The peer members must resolve to the same Java class as the Register name, or calls
            // would go to another class.
            Assert.Equal(javaClass, config.JniPeerMembers.JniPeerType.Name);
            Assert.Contains(JniCallLog.Calls, c => c.JavaClass == javaClass && c.Member == "<init>.()V");
        }

        Alrenor.DecoderType.Values();

        var decoderType = typeof(Alrenor.DecoderType).GetCustomAttribute<RegisterAttribute>()!.Name;
        // Values is static, so it is logged on the DecoderType class itself; the call is taken as
        // the last one logged there.
        Assert.Equal("values.()[Lcom/alrenor/Alrenor$DecoderType;", JniCallLog.Calls.Last(c => c.JavaClass == decoderType).Member);
    }
}
