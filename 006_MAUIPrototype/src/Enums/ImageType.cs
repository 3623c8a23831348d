/*
 * Four base images take the values 0–3. Thumbnail members are the base value plus 100 and resized
 * members the base plus 200, so InteriorImage1 (2) pairs with 102 and 202.
 */
namespace MAUIPrototype.Enums;


public enum ImageType {
        ApproachingImage,
        StoreFrontImage,
        InteriorImage1,
        InteriorImage2,
        ApproachingImageThumbnail = 100,
        StoreFrontImageThumbnail = 101,
        InteriorImage1Thumbnail = 102,
        InteriorImage2Thumbnail = 103,

        ApproachingImageResized = 200,
        StoreFrontImageResized = 201,
        InteriorImage1Resized = 202,
        InteriorImage2Resized = 203
    }
