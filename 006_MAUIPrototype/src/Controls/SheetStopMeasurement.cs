/*
 * Two ways a sheet stop value is measured: fixed or percentage.
 */
namespace MAUIPrototype.Controls;

public enum SheetStopMeasurement
{
	Fixed,
	Percentage
}
