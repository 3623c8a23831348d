/*
 * Records when cached data was last updated and checks freshness against a given number of
 * minutes.
 */
using System;

namespace MAUIPrototype.Model.Interfaces;

public interface ICacheDataTracker
{
    bool IsDataStillFresh(int minutes);

    DateTime ClientLastUpdateTime { get; set; }
}
