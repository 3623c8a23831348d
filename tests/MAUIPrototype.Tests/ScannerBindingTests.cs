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
        Assert.NotNull(decoderConfig);
        var aztec = new Alrenor.AztecConfig();

        decoderConfig.Aztec = aztec;

        var set = JniCallLog.Calls.Last(c => c.Member == "Aztec.Lcom/alrenor/Alrenor$AztecConfig;" && c.Arguments.Length == 1);
        Assert.Equal("com/alrenor/Alrenor$Config", set.JavaClass);
        Assert.Equal(aztec.Handle, set.Arguments[0].l);
    }
}
