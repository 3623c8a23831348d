/*
 * Describes a digital freeplay delivery: its expiry and delivery dates, how it was delivered, the
 * promotion name, and where it was emailed.
 */
using System;

namespace MAUIPrototype.Model
{
    public class DigitalFreeplayResponseModel
    {
        public DateTime ExpirationDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string? DeliveryMethod { get; set; }
        public string? PromotionName { get; set; }
        public string? EmailedTo { get; set; }
    }
}
