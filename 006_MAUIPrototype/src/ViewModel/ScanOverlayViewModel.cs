/*
 * An empty internal class with no members or base type.
 */
namespace MAUIPrototype.ViewModel;

internal class ScanOverlayViewModel
{
}
