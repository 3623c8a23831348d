/*
 * Contract for toggling scanner hardware keys and registering the scan broadcast receiver,
 * implemented by ScanManager.
 */
namespace MAUIPrototype;

public interface IScanManager
{
    public void EnableAllBackSoftkeyPress();
    public void EnableAllSoftkeyPressCapture();
    public void DisableAllSoftkeyPressCapture();
    public void RegisterAllReceivers();
    public void UnregisterAllReceivers();
}
