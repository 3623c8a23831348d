/*
 * Wraps an image list and a selected index together as the payload of one value-changed message.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace MAUIPrototype.Views;

public class CarouselImageMessage(List<string> images, int index) : ValueChangedMessage<(List<string>, int)>((images, index));
