/*
 * Holds the application's shared constants as public static fields and nested enums. It covers
 * image-filter keys, each paired with an identifier string, and the names and first contents of
 * three key=value settings files. It also holds web page address fields, and numbered dialog
 * messages built from an int code, a fuller _DETAILS text and a shorter _TEXT. There are no
 * methods: the field initializers run once, in declaration order, when the type initializes. So
 * NEWLINE is set before the messages that append it, and each private address field is set before
 * the public field copied from it. The enums use default numbering, so each member's value is its
 * 0-based position.
 */
#region Using directives.

using System;
using System.Security.Cryptography;

#endregion

namespace ApplicationGeneral
{
    /// <summary>
    /// Every member is a static field, not a const, so values are read at run time and not copied
    /// into callers at compile time. Any code may assign a new value to a field, and every later
    /// reader sees that new value. All the initializers in this class run together before the first
    /// of its static fields is read, which is what lets later fields build on earlier ones.
    /// </summary>
    public class AppDefs
    {
        #region
        /// <summary>
        /// Group types are told apart only by these string values. The mixed type's value is
        /// "BOTH", not the word in its field name, so any stored or typed text compared against it
        /// must read "BOTH". The three values share no prefix, so a whole-string comparison picks
        /// exactly one of them.
        /// </summary>
        public static string FILTER_GROUP_TYPE_NORMAL = "NORMAL";
        public static string FILTER_GROUP_TYPE_SEQUENCE = "SEQUENCE";
        public static string FILTER_GROUP_TYPE_MIXED = "BOTH";


        // filter selection types
        public static string FILTER_TYPE_SYSTEM_FILTER = "SYSTEM_FILTER";
        /// <summary>
        /// "SYSTEM_FILTER" is a suffix of this value. An EndsWith or Contains test written for the
        /// system filter type would therefore also accept a user filter based on a system filter;
        /// only whole-string equality keeps the four selection types apart.
        /// </summary>
        public static string FILTER_TYPE_USER_BASED_ON_SYSTEM_FILTER = "USER_BASED_ON_SYSTEM_FILTER";
        /// <summary>
        /// This selection type's value is just "DLL". Code that looks at these strings cannot rely
        /// on a USER_ prefix to recognise every user-made filter, because this one has none.
        /// </summary>
        public static string FILTER_TYPE_USER_BASED_ON_DLL = "DLL";
        public static string FILTER_TYPE_USER_BASED_ON_USER_DEFINITION = "USER_BASED_ON_USER_DEFINITION";

        /// <summary>
        /// This is a relative path with backslash separators. Passed to a file API on its own, it
        /// resolves against the process's current directory, so the same value names different
        /// folders if the current directory changes between calls. On a system whose separator is
        /// '/', the backslashes would be read as part of one folder name.
        /// </summary>
        public static string LOCAL_TEMPORARY_FOLDER_STORAGE = "Storage\\TEMP\\LocalTemporaryFolder";

        /// <summary>
        /// The separator is a one-character string, not a char, so it fits String.Split overloads
        /// that take strings as well as string concatenation. Example: "10;20;5" splits into "10",
        /// "20" and "5". A parameter whose own text contains ';' would come back as extra pieces,
        /// so no single parameter may contain it.
        /// </summary>
        public static string FILTER_PARAMETERS_SPLIT_CHAR = ";"; // the stored high level filter parameters will be seperated using this character

        // converting to 8bpp pixel format
        public static string FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE = "BRIGHTNESS_CORRECTION_NEGATIVE";
        /// <summary>
        /// Each filter name from here to NO_ACTION is followed by a _GUID partner holding a longer
        /// identifier string. The two strings of a pair are independent values, so changing one
        /// does not change the other. In most pairs the name value repeats the field name after
        /// FILTER_NAME_; where it does not, the value is what any comparison sees.
        /// </summary>
        public static string FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE_GUID = "fd88bc62-4837-4947-bdcb-1745fc51ed35C-TIN556c9358-56dd-44c1-b3f0-2bcd5682befc";

        public static string FILTER_NAME_BRIGHTNESS_CORRECTION = "BRIGHTNESS_CORRECTION";
        /// <summary>
        /// "BRIGHTNESS_CORRECTION" is the start of "BRIGHTNESS_CORRECTION_NEGATIVE" in the pair
        /// above. A StartsWith or Contains test for the plain filter would also match the negative
        /// one; only whole-string equality tells the two brightness filters apart.
        /// </summary>
        public static string FILTER_NAME_BRIGHTNESS_CORRECTION_GUID = "ac5bb2fd-2f02-4ec2-89ca-bd7658a9a8b7C-TIN4f2fe066-0096-4e76-b631-8206ced81112";

        public static string FILTER_NAME_CONTRAST_CORRECTION = "CONTRAST_CORRECTION";
        /// <summary>
        /// There are two contrast keys, this one and CONTRAST_STRETCH further down. They share only
        /// the "CONTRAST_" prefix, so a lookup on that prefix alone cannot tell them apart.
        /// </summary>
        public static string FILTER_NAME_CONTRAST_CORRECTION_GUID = "85d20ecf-fa68-48df-b88d-ca017f04b283C-TIN28cabbc8-2e9f-4ac4-9816-08ff970d97cc";

        public static string FILTER_NAME_HSL_FILTERING = "HSL_FILTERING";
        /// <summary>
        /// HSL_FILTERING and the HSL_LINEAR pair that follows share the "HSL_" prefix but are
        /// separate keys. YCBCR_FILTERING and YCBCR_LINEAR further down are split the same way.
        /// </summary>
        public static string FILTER_NAME_HSL_FILTERING_GUID = "cc3fc30e-2c71-4adc-8d52-d312ab3bfb14C-TIN9d1e494e-6c1d-49af-8349-4d5653e3d8c9";

        public static string FILTER_NAME_HSL_LINEAR = "HSL_LINEAR";
        public static string FILTER_NAME_HSL_LINEAR_GUID = "1cf2d210-a94c-4aa3-8384-04eeea321914C-TINd524d3e6-67e5-401d-a111-cc3380760ec0";

        public static string FILTER_NAME_HUE_MODIFIER = "HUE_MODIFIER";
        public static string FILTER_NAME_HUE_MODIFIER_GUID = "f5bd2b4c-cab8-4ffe-979b-79b89cd23d42C-TIN870fa7a4-cc77-43d5-901a-3340d27c86ea";

        public static string FILTER_NAME_SATURATION_CORRECTION = "SATURATION_CORRECTION";
        /// <summary>
        /// As with brightness, "SATURATION_CORRECTION" is the start of the _NEGATIVE value in the
        /// next pair. Only an exact string comparison separates the two saturation filters.
        /// </summary>
        public static string FILTER_NAME_SATURATION_CORRECTION_GUID = "1d0a59f1-ca1f-409a-8ff2-e26d5360e98aC-TINd545b0bf-49d9-4221-a143-acae6f04399d";

        public static string FILTER_NAME_SATURATION_CORRECTION_NEGATIVE = "SATURATION_CORRECTION_NEGATIVE";
        public static string FILTER_NAME_SATURATION_CORRECTION_NEGATIVE_GUID = "da926d0c-1470-4e78-9997-e1e69fd2e6e3C-TIN8cdb49ac-1e64-43c3-8797-bee90deab30f";

        // converting to 24bpp pixel format
        public static string FILTER_NAME_CHANNEL_FILTERING = "CHANNEL_FILTERING";
        /// <summary>
        /// The pixel-format headings in this region only group the keys. A string constant records
        /// no pixel format, so nothing in these values tells which format a filter works on.
        /// </summary>
        public static string FILTER_NAME_CHANNEL_FILTERING_GUID = "c01d5acd-cc3d-4303-a148-0dfc45db4218C-TIN3ed8d0dd-25d2-4b1f-b3ab-991efb292e06";

        public static string FILTER_NAME_GAMMA_CORRECTION = "GAMMA_CORRECTION";
        public static string FILTER_NAME_GAMMA_CORRECTION_GUID = "ac2641f8-c1bb-4074-99f0-d33e7321f432C-TIN2ac39aac-7c9c-45b9-86b2-90564b457a1b";

        public static string FILTER_NAME_LEVELS_LINEAR = "LEVELS_LINEAR";
        /// <summary>
        /// LEVELS_LINEAR, HSL_LINEAR above and YCBCR_LINEAR below all end in "_LINEAR". The part
        /// before that suffix is the only difference between them, so an EndsWith test on "_LINEAR"
        /// would match all three.
        /// </summary>
        public static string FILTER_NAME_LEVELS_LINEAR_GUID = "d4538f92-195e-4c16-9bb3-5eeeb5b78f3bC-TINd88fe427-05d3-423c-bbe4-c81a4d9fb992";

        // replace channel red with some color
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN = "REPLACE_CHANNEL_RED_WITH_GREEN";
        /// <summary>
        /// The six two-colour replacement keys each name one channel and the channel that takes its
        /// place, as in RED_WITH_GREEN. They are separate from the 27 three-colour keys that start
        /// at REPLACE_CHANNEL_RED_RED_RED.
        /// </summary>
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN_GUID = "779ba288-ddcd-4c70-9cb9-c58bb06cb894C-TINb645fe16-a5c4-4238-aa77-e1a68a5885b1";

        // replace channel green with some color
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED = "REPLACE_CHANNEL_GREEN_WITH_RED";
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED_GUID = "25f3f5fa-4d31-4f22-8187-111ce6d41b89C-TINf396db37-4fc7-4b51-a7dc-1e4ecc13147b";

        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE = "REPLACE_CHANNEL_GREEN_WITH_BLUE";
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE_GUID = "fa33377a-3d0c-4a44-a8ad-5a40d958ca19C-TIN7a8fd6f7-10e6-4240-a17a-e6d58748cf0d";

        // replace channel blue with some channel
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN = "REPLACE_CHANNEL_BLUE_WITH_GREEN";
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN_GUID = "db373f36-fdb1-4ddb-960d-de2b952c7a02C-TINe3a4b000-a626-4a51-a575-b67a4b3f5a1b";

        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED = "REPLACE_CHANNEL_BLUE_WITH_RED";
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED_GUID = "f52b3278-4f1a-404b-bd32-b5b3b1921d25C-TINc4c5bc14-bd21-48d7-a634-9353d386a3bc";

        public static string FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE = "REPLACE_CHANNEL_RED_WITH_BLUE";
        /// <summary>
        /// Together with the five pairs above, this completes the six two-colour keys. Red is
        /// replaced by green or blue, green by red or blue, and blue by green or red. Each is an
        /// ordered pair of different channels, so none replaces a channel with itself.
        /// </summary>
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE_GUID = "8e92a4a6-d88a-4852-ae80-f3232032a728C-TIN903cb597-b224-4727-9a2c-36cdd17e4854";

        public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED = "REPLACE_CHANNEL_RED_RED_RED";
        /// <summary>
        /// The 27 three-colour keys from here to BLUE_BLUE_BLUE run in the same order as
        /// REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS, from RRR to BBB. So the k-th pair, counted
        /// from 0, lines up with the enum member of value k. Example: RED_GREEN_BLUE is pair 5 and
        /// RGB has value 5.
        /// </summary>
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED_GUID = "3885a860-f671-48c2-ad17-254b1087c954C-TINaffd7158-75a7-4b22-98e8-b908ef57fc33";

        public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN = "REPLACE_CHANNEL_RED_RED_GREEN";
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN_GUID = "649731b1-3c9d-4660-a2d5-87bca84f1a11C-TIN2888ef6b-b00c-4b78-a75e-cbe64abcc9e4";

        public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE = "REPLACE_CHANNEL_RED_RED_BLUE";
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE_GUID = "76347385-686b-41c1-8c3e-16ecb902ab7eC-TIN78456395-4b3c-4b96-bf00-3e075a441dbb";

        public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED = "REPLACE_CHANNEL_RED_GREEN_RED";
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED_GUID = "ddea2378-3e1b-4694-a0b8-70e490c19655C-TIN9dd1e52b-91f6-4d19-8aa8-918c9a647079";

        public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN = "REPLACE_CHANNEL_RED_GREEN_GREEN";
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN_GUID = "cc1f2bcb-8fc0-4483-86bd-151dc22cdd01C-TINea07aa7c-8350-4488-81bb-286297e943fa";

        public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE = "REPLACE_CHANNEL_RED_GREEN_BLUE";
        /// <summary>
        /// RED_GREEN_BLUE keeps red, green and blue in their own slots, so among the 27 keys it is
        /// the one matching enum member RGB. Counting red, green and blue as 0, 1 and 2, the value
        /// is 0·9 + 1·3 + 2 = 5.
        /// </summary>
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE_GUID = "21a1f1bca-8fc0-4483-82bd-1517c228cd01C-TIN7a07a47c-8350-4888-81b3-2a62a7e9a3fb";

        public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED = "REPLACE_CHANNEL_RED_BLUE_RED";
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED_GUID = "601f8b39-411e-46dc-bab3-eed11e8b70d7C-TIN730624dc-2dbe-44fd-aa09-dccdc8dd1a9e";

        public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN = "REPLACE_CHANNEL_RED_BLUE_GREEN";
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN_GUID = "e5bf81f8-8b40-46c4-b78f-33fbb34e949eC-TIN7b41f572-bf15-4875-b0b8-e4651c2143e2";

        public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE = "REPLACE_CHANNEL_RED_BLUE_BLUE";
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE_GUID = "c47ee8ed-feda-44ff-bbc3-95df62a9d338C-TINf4550344-ca04-4fec-88fb-3c127b2b50a6";

        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED = "REPLACE_CHANNEL_GREEN_RED_RED";
        /// <summary>
        /// This is the first of the nine green-led keys. Its enum partner GRR has value 1·9 + 0·3 +
        /// 0 = 9, which is right after the nine red-led keys numbered 0 to 8.
        /// </summary>
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED_GUID = "8b4d5ba6-f0e9-420a-bc09-86e14fb60b9eC-TIN962eba7e-1f23-44fe-b8bf-0c06e79e5814";
        
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN = "REPLACE_CHANNEL_GREEN_RED_GREEN";
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN_GUID = "190a5756-47aa-48e6-b8ea-2703a36bb1e1C-TINc9464a1f-efed-404b-bb71-dd3d59eff9cd";
        
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE = "REPLACE_CHANNEL_GREEN_RED_BLUE";
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE_GUID = "367a7472-7908-4d29-b0a0-369b189eb0fcC-TINceb1c971-5641-494a-adc6-95c63fd8b1aa";

        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED = "REPLACE_CHANNEL_GREEN_GREEN_RED";
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED_GUID = "1d02371b-dcae-4c53-a054-87fbcc063550C-TIN26072dc9-a874-4b41-a5af-c65bce46209a";

        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN = "REPLACE_CHANNEL_GREEN_GREEN_GREEN";
        /// <summary>
        /// All three slots here take the same source channel, like RED_RED_RED at value 0 and
        /// BLUE_BLUE_BLUE at 26. Its enum partner GGG is 1·9 + 1·3 + 1 = 13, the middle of the 27.
        /// </summary>
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN_GUID = "7d434479-c159-46da-8135-7bd6b0b714faC-TINf2e05635-27be-41f7-b53e-ad210f7a0ab0";

        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE = "REPLACE_CHANNEL_GREEN_GREEN_BLUE";
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE_GUID = "3f0921b5-b1e6-46bf-891d-db4e1dcdb504C-TINb3c4c13f-9a40-410a-8c42-08eaf9150ddc";

        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED = "REPLACE_CHANNEL_GREEN_BLUE_RED";
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED_GUID = "360cad55-4272-4956-bf3b-2e79cd34e849C-TINf1c4f092-40ad-4d78-b9dc-7d4b8f68b4ce";

        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN = "REPLACE_CHANNEL_GREEN_BLUE_GREEN";
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN_GUID = "7e93a13c-39d3-4df9-816b-9e0dd132849dC-TIN45deb629-0acf-4220-91b3-2b2a91f7a21d";

        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE = "REPLACE_CHANNEL_GREEN_BLUE_BLUE";
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE_GUID = "b431256f-af79-40ba-b548-9a834ab1823cC-TIN2df93d23-b021-42ed-b53e-241105cb2321";

        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED = "REPLACE_CHANNEL_BLUE_RED_RED";
        /// <summary>
        /// This starts the blue-led block. Its enum partner BRR is 2·9 + 0·3 + 0 = 18, so the
        /// blue-led keys take values 18 to 26.
        /// </summary>
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED_GUID = "c33f25cb-b6a6-4bff-99b9-5be33c9e8bfeC-TIN0cf48922-3bff-484e-9141-c8abd412ae08";

        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN = "REPLACE_CHANNEL_BLUE_RED_GREEN";
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN_GUID = "61ae21d8-05e9-4c99-8640-086ba37fb13dC-TIN2ab5af45-e879-4858-9399-740edda4f83c";

        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE = "REPLACE_CHANNEL_BLUE_RED_BLUE";
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE_GUID = "7a3aad27-3124-4648-b5f8-08cad7b2658aC-TIN8ddf6641-c824-434d-9faa-105b58411146";

        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED = "REPLACE_CHANNEL_BLUE_GREEN_RED";
        /// <summary>
        /// Here the three source channels are in reverse order. The enum partner BGR is 2·9 + 1·3 +
        /// 0 = 21.
        /// </summary>
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED_GUID = "8bd84511-2b7d-4f55-a2a3-9a83f7a2a57eC-TINfb80ca4b-d3ee-4bb8-a565-2f7bb1cd72fe";

        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN = "REPLACE_CHANNEL_BLUE_GREEN_GREEN";
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN_GUID = "7637f40a-bbd3-4161-af99-e178c849d019C-TIN9b3c91c0-5baa-4fd7-9df8-fb2b639f1efc";

        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE = "REPLACE_CHANNEL_BLUE_GREEN_BLUE";
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE_GUID = "764bea14-3369-42c9-986e-633afc8d2920C-TIN1450fe38-1429-4cfa-bd5a-113081eb9ff9";

        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED = "REPLACE_CHANNEL_BLUE_BLUE_RED";
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED_GUID = "c002b444-1d07-494a-9454-4d96760b3a7dC-TINac942543-a29a-4493-9732-82ef8482b6bb";

        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN = "REPLACE_CHANNEL_BLUE_BLUE_GREEN";
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN_GUID = "2bb8a9f1-275b-4abf-a18e-7310c62a9ed5C-TIN2f96dec6-b80e-4ce1-a33f-4caf069e3fce";

        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE = "REPLACE_CHANNEL_BLUE_BLUE_BLUE";
        /// <summary>
        /// This is the last three-colour key. BBB is 2·9 + 2·3 + 2 = 26, the highest value in
        /// REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS, which ends the 27 combinations of 3 choices in
        /// each of 3 slots.
        /// </summary>
        public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE_GUID = "4580dd3b-35a9-430a-9ad3-445dd60979cfC-TIN7b144061-82cd-4265-8225-639ca180d23b";

        public static string FILTER_NAME_COLOR_REMAPPING = "COLOR_REMAPPING";
        public static string FILTER_NAME_COLOR_REMAPPING_GUID = "2ec0a6a5-a398-481d-9d66-70c471e93a02C-TIN258d9713-83d8-4fbb-bc62-c0b102e14704";

        public static string FILTER_NAME_EXTRACT_CHANNEL_RED = "EXTRACT_CHANNEL_RED";
        /// <summary>
        /// EXTRACT_CHANNEL_RED is not contained in EXTRACT_NORMALIZED_RGB_CHANNEL_RED or
        /// YCBCR_EXTRACT_CHANNEL_CR further down, so even a Contains test keeps it apart from them.
        /// The three plain extract keys differ only in their last word: RED, GREEN or BLUE.
        /// </summary>
        public static string FILTER_NAME_EXTRACT_CHANNEL_RED_GUID = "962e9760-4118-420c-85d4-666c1d9b3775C-TINe0921a45-1f14-492f-b58e-97287a084e02";

        public static string FILTER_NAME_EXTRACT_CHANNEL_GREEN = "EXTRACT_CHANNEL_GREEN";
        public static string FILTER_NAME_EXTRACT_CHANNEL_GREEN_GUID = "955a4e43-bc5e-4635-850e-9e0c9470d484C-TIN7ab23ced-9ec7-43a3-9ac4-d4e9605fc235";

        public static string FILTER_NAME_EXTRACT_CHANNEL_BLUE = "EXTRACT_CHANNEL_BLUE";
        public static string FILTER_NAME_EXTRACT_CHANNEL_BLUE_GUID = "da627f36-6bdc-49c8-856f-2705de0b2528C-TINabb4c239-3d08-45ea-b07c-dee2d7d57348";

        public static string FILTER_NAME_INVERT = "INVERT";
        public static string FILTER_NAME_INVERT_GUID = "7131c6e4-01a5-4f09-a74a-1b0127b9d5dcC-TIN2bc7e2c1-8ed7-4d01-a32b-31ade98961bf";

        public static string FILTER_NAME_SEPIA = "SEPIA";
        public static string FILTER_NAME_SEPIA_GUID = "a97aee13-a51a-8112-ab21-fe87ab13a112C-TIN78312e4f-12a8-3212-ab22-bafefdab12f9";

        public static string FILTER_NAME_THRESHOLD = "THRESHOLD";
        /// <summary>
        /// "THRESHOLD" is a substring of THRESHOLD_WITH_CARRY, ITERATIVE_THRESHOLD, OTSU_THRESHOLD
        /// and SIS_THRESHOLD. Finding this filter with Contains, StartsWith or EndsWith would also
        /// hit some of those keys; only exact equality isolates plain THRESHOLD.
        /// </summary>
        public static string FILTER_NAME_THRESHOLD_GUID = "124abc18-a3b2-822b-efa1-fe21721234a6C-TIN78312e4f-12a8-3212-ab22-bafefdab12f9";

        // apply ordered image filters
        public static string FILTER_NAME_ORDERED_DITHERING = "ORDERED_DITHERING";
        /// <summary>
        /// Nine dithering keys run from here to THRESHOLD_WITH_CARRY. Most values end in
        /// "_DITHERING". ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS and THRESHOLD_WITH_CARRY do not, so
        /// a suffix test cannot gather the whole group.
        /// </summary>
        public static string FILTER_NAME_ORDERED_DITHERING_GUID = "c12f49e8-9c85-4d00-b819-da17491420c7C-TINcdde4939-c467-4c25-b3b1-bb609bc8d8e8";

        public static string FILTER_NAME_BAYER_DITHERING = "BAYER_DITHERING";
        public static string FILTER_NAME_BAYER_DITHERING_GUID = "117fefd4-07fc-4920-a592-b1ff482eb366C-TINdd03383d-f67e-4431-9d65-4bd78d4d1ec6";

        public static string FILTER_NAME_BURKES_DITHERING = "BURKES_DITHERING";
        public static string FILTER_NAME_BURKES_DITHERING_GUID = "b5fe1de6-e93a-4216-8075-9ad5056fcefeC-TIN6743f93a-ded0-4ea6-878c-e39d6de7665c";

        public static string FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS = "ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS";
        public static string FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS_GUID = "79bd9d58-b0c9-4405-bcb7-94e90b90409cC-TINe2a4aeb8-6422-4b0d-86c1-5413f3751b54";

        public static string FILTER_NAME_FLOYDSTEINBERGDITHERING = "FLOYD_STEINBERG_DITHERING";
        /// <summary>
        /// The field name drops the underscores, but the value keeps them:
        /// "FLOYD_STEINBERG_DITHERING". Text compared against this key must have the underscores,
        /// whatever the field name suggests.
        /// </summary>
        public static string FILTER_NAME_FLOYDSTEINBERGDITHERING_GUID = "451d6eff-847c-4c8c-b6ae-2a9ec07d6eebC-TIN62ca6642-0fc8-42fe-9c1a-33fa3851196a";

        public static string FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING = "JARVIS_JUDICE_NINKE_DITHERING";
        public static string FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING_GUID = "5f785fb5-31e9-41e9-ae11-21445936c695C-TINcb4624d0-886c-4b49-95f4-007d9e746606";

        public static string FILTER_NAME_SIERRA_DITHERING = "SIERRA_DITHERING";
        public static string FILTER_NAME_SIERRA_DITHERING_GUID = "fbe684d7-6b64-4377-9410-160a66a6181aC-TIN2a160441-1495-4b10-83a1-d24f3382ae7c";

        public static string FILTER_NAME_STUCKI_DITHERING = "STUCKI_DITHERING";
        public static string FILTER_NAME_STUCKI_DITHERING_GUID = "891348f9-1909-4226-8fc1-e754ec1ca281C-TINbbbc3a27-547f-4015-8c37-c7893aa3f09d";

        public static string FILTER_NAME_THRESHOLDWITHCARRY = "THRESHOLD_WITH_CARRY";
        /// <summary>
        /// The field name has no underscores, but the value does: "THRESHOLD_WITH_CARRY". It also
        /// begins with "THRESHOLD", which is why plain THRESHOLD needs an exact match.
        /// </summary>
        public static string FILTER_NAME_THRESHOLDWITHCARRY_GUID = "acaba222-bb1a-4a7b-ba0d-08ad3b32ec82C-TIN3a2e785f-90a8-41af-885e-10bfaa452c2a";

        // converting image to 32bpp_ARGB pixel format
        public static string FILTER_NAME_COLOR_FILTERING = "COLORFILTERING";
        /// <summary>
        /// Here it is the other way round: the field name has an underscore, but the value is
        /// "COLORFILTERING" with none. "COLOR_FILTERING" would not match.
        /// </summary>
        public static string FILTER_NAME_COLOR_FILTERING_GUID = "5244ce08-28d4-4f73-85b7-6574f6631be0C-TIN76fee397-96ef-40bd-bec4-7eef16052c99";

        public static string FILTER_NAME_EUCLIDEANCOLORFILTERING = "EUCLIDEAN_COLOR_FILTERING";
        /// <summary>
        /// The field name runs words together, while the value separates them:
        /// "EUCLIDEAN_COLOR_FILTERING".
        /// </summary>
        public static string FILTER_NAME_EUCLIDEANCOLORFILTERING_GUID = "b665732d-1cdb-44fe-ad41-16f2fc0c2cd7C-TIN8a2c78ad-e581-4a16-801f-1030fd69e585";

        public static string FILTER_NAME_GRAYSCALE = "GRAYSCALE";
        /// <summary>
        /// The four grayscale keys GRAYSCALE, GRAYSCALEBT709, GRAYSCALERMY and GRAYSCALEY come in
        /// the same order as GRAYSCALE_TYPE members 0 to 3. The plain key lines up with
        /// GRAYSCALE_SYSTEM. "GRAYSCALE" is also the start of every other key in this group, so it
        /// needs an exact match.
        /// </summary>
        public static string FILTER_NAME_GRAYSCALE_GUID = "ab26e3c7-48b5-477c-817e-5f4ee29b72fcCTIN50f875a7-9c5d-48e4-af8b-1a6e52ef0bfc";

        public static string FILTER_NAME_GRAYSCALEBT709 = "GRAYSCALEBT709";
        public static string FILTER_NAME_GRAYSCALEBT709_GUID = "0d92da36-0c38-4f07-b98a-b693c7ad780bC-TINf6834b61-662c-4546-a7e7-0674b94344cb";

        public static string FILTER_NAME_GRAYSCALERMY = "GRAYSCALERMY";
        public static string FILTER_NAME_GRAYSCALERMY_GUID = "6701b6e4-f4cb-43d7-b8a6-da18f2f5dc6fC-TIN85b5a452-9a69-4ec7-b99b-55bde694059b";

        public static string FILTER_NAME_GRAYSCALEY = "GRAYSCALEY";
        public static string FILTER_NAME_GRAYSCALEY_GUID = "85b5a452-9a69-4ec7-b99b-55bde694059bC-TINa3cb134d-a060-4151-9d84-7c52d282fe96";

        public static string FILTER_NAME_GRAYSCALETORGB = "GRAYSCALETORGB";
        /// <summary>
        /// GRAYSCALETORGB also starts with "GRAYSCALE", which adds a fifth key that a prefix test
        /// for the plain grayscale filter would catch.
        /// </summary>
        public static string FILTER_NAME_GRAYSCALETORGB_GUID = "a5546677-5242-44e7-ad2e-68aeac9bb0f2C-TIN3695e958-2491-489b-8986-9908e6a4a71d";

        public static string FILTER_NAME_HISTOGRAM_EQUALIZATION = "HISTOGRAM_EQUALIZATION";
        public static string FILTER_NAME_HISTOGRAM_EQUALIZATION_GUID = "964021a5-d89b-4301-81c2-63b92a49a841C-TIN95bf9125-afa2-4839-8594-cb8e67bf469e";

        public static string FILTER_NAME_ROTATE_CHANNELS = "ROTATE_CHANNELS";
        public static string FILTER_NAME_ROTATE_CHANNELS_GUID = "e936a7ff-c738-412d-b429-88666b926c19C-TINb1c4152a-4901-4aff-b43f-4f22b7dd6a9e";

        public static string FILTER_NAME_ROTATE_CHANNELS_TWICE = "ROTATE_CHANNELS_TWICE";
        /// <summary>
        /// "ROTATE_CHANNELS" is the start of "ROTATE_CHANNELS_TWICE", so the two rotate keys are
        /// separated only by whole-string equality.
        /// </summary>
        public static string FILTER_NAME_ROTATE_CHANNELS_TWICE_GUID = "64078d56-bcc8-4920-ac48-95444931d0daC-TINfeaa5a9b-cdd5-4313-88a5-2212167c6cfa";

        public static string FILTER_NAME_CONTRAST_STRETCH = "CONTRAST_STRETCH";
        public static string FILTER_NAME_CONTRAST_STRETCH_GUID = "fea1b788-c147-4feb-b5d0-1d24beab23c9C-TIN6a5ae2e7-ac9f-45ec-bfe7-c2f703a12a4b";

        public static string FILTER_NAME_SOBEL = "SOBEL_EDGE_DETECTOR";
        /// <summary>
        /// The field is named just SOBEL, but the value is "SOBEL_EDGE_DETECTOR". The CANNY pair
        /// below follows the same pattern, while the difference and homogeneity detectors keep the
        /// full name in both field and value.
        /// </summary>
        public static string FILTER_NAME_SOBEL_GUID = "9ea7ff42-87d0-4f6a-bb40-ff96fd26e4ecC-TINf5829fc8-03b7-4c7c-9418-3153704c0c93";

        public static string FILTER_NAME_CANNY = "CANNY_EDGE_DETECTOR";
        public static string FILTER_NAME_CANNY_GUID = "088ef13a-14d6-4d72-818f-a0d1c1b3bfefC-TIN62c7a5e1-d225-459c-9de9-836a5f454d4c";

        public static string FILTER_NAME_DIFFERENCE_EDGE_DETECTOR = "DIFFERENCE_EDGE_DETECTOR";
        public static string FILTER_NAME_DIFFERENCE_EDGE_DETECTOR_GUID = "0fd592aa-7e7f-4fd3-9e1f-15f339659b49C-TIN38c032df-5892-4c29-8dcb-63d71f977f40";

        public static string FILTER_NAME_HOMOGENITY_EDGE_DETECTOR = "HOMOGENITY_EDGE_DETECTOR";
        public static string FILTER_NAME_HOMOGENITY_EDGE_DETECTOR_GUID = "746ef334-830c-44cb-924e-ecb19a7d7cd2C-TINcbbc2a62-a7fe-4df6-9eb1-2c241e983f89";

        public static string FILTER_NAME_SIMPLE_POSTERIZATION = "SIMPLE_POSTERIZATION";
        public static string FILTER_NAME_SIMPLE_POSTERIZATION_GUID = "a4822eb4-e4b0-42aa-bcfc-de7a15c8d2f8C-TINfe190eaf-8cbb-4385-bf20-e134d6fa103d";

        public static string FILTER_NAME_FLAT_FIELD_CORRECTION = "FLAT_FIELD_CORRECTION";
        public static string FILTER_NAME_FLAT_FIELD_CORRECTION_GUID = "0b1b7d2a-1930-44d2-9581-70693663cf08C-TIN01ae50a5-5008-4488-99aa-4dded2848320";

        public static string FILTER_NAME_BOTTOM_HAT = "BOTTOM_HAT";
        /// <summary>
        /// Six morphology keys run from here to TOP_HAT. Three of them have a value that differs
        /// from the field name: CLOSING_FILTER holds "CLOSING", ERROSION holds "EROSION" and
        /// TOPHAT_FILTER holds "TOP_HAT".
        /// </summary>
        public static string FILTER_NAME_BOTTOM_HAT_GUID = "7778a2d7-c9cd-4ead-9249-432af47fc2cbC-TINbf91e146-4584-45c0-8398-374d99554e2e";

        public static string FILTER_NAME_CLOSING_FILTER = "CLOSING";
        public static string FILTER_NAME_CLOSING_FILTER_GUID = "cce9ab56-88a5-4ff0-9c25-a086f06ffc17C-TINd5f58d0f-8904-4458-bba8-c0a5ae7e81cc";

        public static string FILTER_NAME_DILATATION = "DILATATION";
        public static string FILTER_NAME_DILATATION_GUID = "8b08df68-7657-4caf-bdff-6aeb81714760C-TIN1fca42ab-e71c-4560-a7c6-06fdae052bef";

        public static string FILTER_NAME_ERROSION = "EROSION";
        /// <summary>
        /// The field is named ERROSION, but the value is "EROSION". Text read from storage or typed
        /// must match the value.
        /// </summary>
        public static string FILTER_NAME_ERROSION_GUID = "0110e8c6-de88-44d4-8999-1fd242ef9741C-TIN40ec4e91-fc85-42a7-bb01-456cd5f485b7";
        
        public static string FILTER_NAME_OPENING = "OPENING";
        public static string FILTER_NAME_OPENING_GUID = "5b59bc21-051a-43f4-bb17-69a0630aadfdC-TIN3ad89e4f-056f-4d27-8815-3d102daebd55";

        public static string FILTER_NAME_TOPHAT_FILTER = "TOP_HAT";
        /// <summary>
        /// The value is "TOP_HAT" with an underscore, matching "BOTTOM_HAT" above and not the field
        /// name TOPHAT_FILTER. Both end in "_HAT", so a suffix test would pick up both.
        /// </summary>
        public static string FILTER_NAME_TOPHAT_FILTER_GUID = "08da24c1-9b50-485d-9db3-2c225d6699ddC-TIN36f91b13-0ade-41ad-b156-d744a71c97ea";

        // apply noise filters to image

        public static string FILTER_NAME_ADDITIVE_NOISE = "ADDITIVE_NOISE";
        public static string FILTER_NAME_ADDITIVE_NOISE_GUID = "8a57c550-e475-40d6-80f3-2af4175a121aC-TINb4226e65-e6ee-41b4-a4fd-50a10f59fd02";

        public static string FILTER_NAME_SALT_AND_PEPPER_NOISE = "SALT_AND_PEPPER_NOISE";
        public static string FILTER_NAME_SALT_AND_PEPPER_NOISE_GUID = "94e385a1-09f6-4497-bbfa-0b92332a9bb2C-TIN0c32a4cd-bb7f-46ae-b59c-69f52df7cbb2";

        // Extract RGB normalized channels from 24 bpp | 32 bpp color images

        public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED = "EXTRACT_NORMALIZED_RGB_CHANNEL_RED";
        /// <summary>
        /// The three normalized-channel keys differ only in their last word, RED, GREEN or BLUE.
        /// None of them contains the plain EXTRACT_CHANNEL_ value for the same colour.
        /// </summary>
        public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED_GUID = "8e453ad3-74a4-4cf2-9e31-392e8ca77ca2C-TIN9c9508e6-cc01-43f0-8cb2-ef95275e996f";

        public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN = "EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN";
        public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN_GUID = "9f615b81-ea28-42b8-bce2-b841efad5760C-TIN59f248d5-2018-48e6-a049-1cb3c05fc2af";

        public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE = "EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE";
        public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE_GUID = "bef5f911-b58d-4bf1-99e1-df7682b8f36bC-TIN4cb4d01d-b45b-4e82-ae86-5726db126da7";
        
        // works with 24 and 32 bpp images
        public static string FILTER_NAME_EXTRACT_BIGGEST_BLOB = "EXTRACT_BIGGEST_BLOB";
        public static string FILTER_NAME_EXTRACT_BIGGEST_BLOB_GUID = "fd3c6a10-76d8-4411-a569-3c2081e5b5c1C-TIN5d02b806-9bb6-4c72-b69f-2a23e956e138";

        public static string FILTER_NAME_BLOBS_FILTERING = "BLOBS_FILTERING";
        public static string FILTER_NAME_BLOBS_FILTERING_GUID = "efd1ec57-785e-4406-a860-3e9fe0a89815C-TIN3c1c0e10-673c-448f-98bf-63d4f78f2ae2";

        public static string FILTER_NAME_CANVAS_CROP = "CANVAS_CROP";
        public static string FILTER_NAME_CANVAS_CROP_GUID = "d5e5106c-2625-4464-859c-c85d9f92c36aC-TINaf843c23-fe34-41b6-a8b4-820e4977d399";

        public static string FILTER_NAME_CANVAS_FILL = "CANVAS_FILL";
        public static string FILTER_NAME_CANVAS_FILL_GUID = "e85244b0-2518-42ec-9dae-d8db5cec8407C-TINd6f3eb7c-1619-48f1-9845-d7916181447b";

        public static string FILTER_NAME_CANVAS_MOVE = "CANVAS_MOVE";
        public static string FILTER_NAME_CANVAS_MOVE_GUID = "261e89e8-75f6-4bfc-b4ef-3d1dc1f2674dC-TINa0370691-cd55-411a-9cb0-ea3696d3a3d2";

        public static string FILTER_NAME_CONNECTED_COMPONENTS_LABELING = "CONNECTED_COMPONENTS_LABELING";
        public static string FILTER_NAME_CONNECTED_COMPONENTS_LABELING_GUID = "671d0ee8-7e63-4b26-9d02-ab746ca66bbaC-TIN9f12b7aa-97a2-41c7-8cb6-67f570e6b280";

        public static string FILTER_NAME_CORNERS_MARKER = "CORNERS_MARKER";
        public static string FILTER_NAME_CORNERS_MARKER_GUID = "ef8bd1f5-9397-4b23-a5d2-e6a231213b73C-TIN9ea418b2-6280-409b-b902-1a365b7163be";

        public static string FILTER_NAME_JITTER = "JITTER";
        public static string FILTER_NAME_JITTER_GUID = "c658b229-a94b-4a57-a5dd-d4b3be32d873C-TIN9192f9dd-6856-491d-91b4-e8ed58c1469c";

        public static string FILTER_NAME_MIRROR_X = "MIRROR_X_AXIS";
        /// <summary>
        /// The three mirror values end in "_AXIS", which the field names leave out. "MIRROR_X_AXIS"
        /// and "MIRROR_X_Y_AXIS" share the start "MIRROR_X_", so a prefix test on that would match
        /// both.
        /// </summary>
        public static string FILTER_NAME_MIRROR_X_GUID = "96fac891-ae85-4c2f-8bdd-c497a0c55e0fC-TIN630b52f1-88e6-40d4-aab9-cc705841b366";
        
        public static string FILTER_NAME_MIRROR_Y = "MIRROR_Y_AXIS";
        public static string FILTER_NAME_MIRROR_Y_GUID = "76f0425c-2536-4dd5-bdfe-0667d5cf0d73C-TIN8f74c141-f46b-4336-b1c8-dc141e637548";

        public static string FILTER_NAME_MIRROR_X_Y = "MIRROR_X_Y_AXIS";
        public static string FILTER_NAME_MIRROR_X_Y_GUID = "4be207ac-ef2d-401f-a21e-b0aafab1df86C-TIN829e5b29-18af-4186-8905-b78131a1da90";

        public static string FILTER_NAME_OIL_PAINTING = "OIL_PAINTING";
        public static string FILTER_NAME_OIL_PAINTING_GUID = "592a19de-1878-4736-a2f8-239abea0b957C-TIN8327a6c5-dc9d-47a7-8e24-7b4546d61c94";

        public static string FILTER_NAME_PIXELLATE = "PIXELLATE";
        public static string FILTER_NAME_PIXELLATE_GUID = "9d58a036-22dd-4700-ae7b-130d3ad7c8d0C-TINc69059a4-257a-445d-86ad-cf945f9ff2e3";

        public static string FILTER_NAME_SIMPLE_SKELETONIZATION = "SIMPLE_SKELETONIZATION";
        public static string FILTER_NAME_SIMPLE_SKELETONIZATION_GUID = "2aa1de72-0dab-43aa-aa72-d899b819c13bC-TIN1a0f99e7-cd7f-4cc5-8fb9-bfe05a3ba035";

        public static string FILTER_NAME_TEXTURED_FILTER = "TEXTURED_FILTER";
        public static string FILTER_NAME_TEXTURED_FILTER_GUID = "7a1f100f-d8a4-497b-b670-041a9413971fC-TINce82adef-a324-4188-a073-fa2c68858620";

        public static string FILTER_NAME_TEXTURED_MERGE = "TEXTURED_MERGE";
        public static string FILTER_NAME_TEXTURED_MERGE_GUID = "169aaf80-cca1-4270-9fa0-dc682fd3f341C-TIN75dbacf0-a7b5-4f8a-8410-5ed1f8325637";

        public static string FILTER_NAME_TEXTURER = "TEXTURER";
        public static string FILTER_NAME_TEXTURER_GUID = "247f365d-1e62-4299-a5ad-a942a88b439cC-TIN9ad87708-33eb-43c6-8808-c6dd9ea1d334";

        // Apply smoothing filters to image
        public static string FILTER_NAME_ADAPTIVE_SMOOTHING = "ADAPTIVE_SMOOTHING";
        /// <summary>
        /// Three smoothing keys follow: ADAPTIVE_SMOOTHING, CONSERVATIVE_SMOOTHING and MEDIAN.
        /// MEDIAN does not end in "_SMOOTHING", so a suffix test would miss it.
        /// </summary>
        public static string FILTER_NAME_ADAPTIVE_SMOOTHING_GUID = "5c7673ac-a8cd-4ee8-8ba7-e6316e6a253dC-TIN0b3e7de4-13bc-4d35-916d-b34bfb3bd501";

        public static string FILTER_NAME_CONSERVATIVE_SMOOTHING = "CONSERVATIVE_SMOOTHING";
        public static string FILTER_NAME_CONSERVATIVE_SMOOTHING_GUID = "a0747948-cbd5-4502-a042-3e61bd394957C-TIN9a20d98b-847e-4eff-9315-90f0fb24c827";

        public static string FILTER_NAME_MEDIAN = "MEDIAN";
        public static string FILTER_NAME_MEDIAN_GUID = "d30ebdfb-d788-4b43-8f75-fcbb87c85dc9C-TIN13bd41a2-eedf-4a30-aa39-cd09ec3c4a7c";

        // Down size and cut image filters

        public static string FILTER_NAME_CROP = "CROP";
        /// <summary>
        /// "CROP" is the end of "CANVAS_CROP" in the canvas group above, so an EndsWith or Contains
        /// test for this key would also match the canvas crop key.
        /// </summary>
        public static string FILTER_NAME_CROP_GUID = "dc33704e-cfb6-4de2-85c2-a9bef898f7a1C-TINae02a8a5-0f33-4821-b76b-9a4737d8004a";

        public static string FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR = "QUADRILATERALTRANSFORMATIONBILINEAR";
        /// <summary>
        /// The two quadrilateral keys, like the resize and rotate keys below, have no underscores
        /// inside their values. The names differ only after "QUADRILATERALTRANSFORMATION".
        /// </summary>
        public static string FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR_GUID = "5395ad0f-161a-43b9-bc39-8b001dd2ec51C-TINf7358afa-0d6f-4b79-9f4b-cf274c7b93d0";

        public static string FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR = "QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR";
        public static string FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR_GUID = "af0cf386-92f1-49a7-9a14-9287daa123d5C-TIN97787d69-deb5-48f5-a402-fda7f2d132f8";

        public static string FILTER_NAME_RESIZEBICUBIC = "RESIZEBICUBIC";
        /// <summary>
        /// RESIZEBICUBIC, RESIZEBILINEAR and RESIZENEARESTNEIGHBOR have values equal to their field
        /// names, with no inner underscores.
        /// </summary>
        public static string FILTER_NAME_RESIZEBICUBIC_GUID = "d687ab52-86ee-400f-86dd-eb01261552d4C-TINa9ddbad1-84e6-4cec-826a-38f562fc3c10";

        public static string FILTER_NAME_RESIZEBILINEAR = "RESIZEBILINEAR";
        public static string FILTER_NAME_RESIZEBILINEAR_GUID = "e29b1d11-3f0a-4f75-805e-f151b24ef817C-TIN8d5c5a4b-061b-4bba-80f4-0433d95fde1e";

        public static string FILTER_NAME_RESIZENEARESTNEIGHBOR = "RESIZENEARESTNEIGHBOR";
        public static string FILTER_NAME_RESIZENEARESTNEIGHBOR_GUID = "808ca2f5-59ad-4814-9f64-0a93516a664eC-TINe9cc2233-0324-4a3a-a1ac-6925f9f9c335";

        public static string FILTER_NAME_ROTATEBICUBIC = "ROTATEBICUBIC";
        public static string FILTER_NAME_ROTATEBICUBIC_GUID = "d8814fc6-3eb6-46c5-91bd-c594c4ca88d9C-TIN285af58b-5d79-4850-a879-5fd41db05e54";

        public static string FILTER_NAME_ROTATEBILINEAR = "ROTATEBILINEAR";
        public static string FILTER_NAME_ROTATEBILINEAR_GUID = "ade01869-6b02-412f-a612-7ce6e8d0c7fcC-TINdf9b174f-a96a-4191-8e5d-79a60431c29f";

        public static string FILTER_NAME_ROTATENEARESTNEIGHBOR = "ROTATE_NEAREST_NEIGHBOR";
        /// <summary>
        /// Unlike the other resize and rotate keys, this value has underscores,
        /// "ROTATE_NEAREST_NEIGHBOR", while the field name has none. So "ROTATENEARESTNEIGHBOR"
        /// would not match it, even though "RESIZENEARESTNEIGHBOR" is the right form for the resize
        /// key.
        /// </summary>
        public static string FILTER_NAME_ROTATENEARESTNEIGHBOR_GUID = "5f748fd9-e096-4fe2-967a-f9a5b714fa45C-TIN9f5de08b-0a5d-4ea8-8683-9f190baf938f";

        public static string FILTER_NAME_SHRINK = "SHRINK";
        public static string FILTER_NAME_SHRINK_GUID = "edef1122-bedb-4e6b-8f09-1731fec3eab9C-TINf5430d3e-2dea-4dc8-834c-b9eeb243239f";


        // ycbcrextractchannel
        public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_CR = "YCBCR_EXTRACT_CHANNEL_CR";
        /// <summary>
        /// The three YCbCr extract keys come in the order CR, CB, Y. Each value starts with
        /// "YCBCR_EXTRACT_CHANNEL_" and differs only in its last part.
        /// </summary>
        public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_CR_GUID = "3d006069-b2b9-4522-aba4-bff79fab2d57C-TIN4a9108f3-516d-4011-84e6-680fc6cd32f7";

        public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_CB = "YCBCR_EXTRACT_CHANNEL_CB";
        public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_CB_GUID = "da73da31-3249-4fa1-beab-c5a6b07f64bfC-TINfcb5ab1f-534c-4a60-8529-7532fb0af347";

        public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_Y = "YCBCR_EXTRACT_CHANNEL_Y";
        public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_Y_GUID = "38b66ef1-e756-4805-b517-ff265f1950f8C-TIN98e320e7-b22e-466d-92a5-1ebef73c1510";

        // YCBCR filtering
        public static string FILTER_NAME_YCBCR_FILTERING = "YCBCR_FILTERING";
        public static string FILTER_NAME_YCBCR_FILTERING_GUID = "78b9110b-7592-41eb-92b4-66c1ce3097dcC-TIN54bc27c5-7623-49cf-92e0-7da98544f06c";

        public static string FILTER_NAME_YCBCR_LINEAR = "YCBCR_LINEAR";
        public static string FILTER_NAME_YCBCR_LINEAR_GUID = "eacddfc9-3702-448d-bb44-fa69d14cc9b9C-TINe4e807a8-76f3-42e4-a4a2-8314ee59c44f";

        // binarization filters
        public static string FILTER_NAME_ITERATIVE_THRESHOLD = "ITERATIVE_THRESHOLD";
        /// <summary>
        /// The three binarization keys all end in "_THRESHOLD", and so does plain THRESHOLD only in
        /// the sense of being the whole word. An EndsWith test on "THRESHOLD" would therefore match
        /// all four, and on "_THRESHOLD" these three.
        /// </summary>
        public static string FILTER_NAME_ITERATIVE_THRESHOLD_GUID = "605c0ab9-1d8d-48a9-84db-3dce89b0f127C-TIN621ae494-c3cd-4ac8-8948-95b62cc954cf";

        public static string FILTER_NAME_OTSU_THRESHOLD = "OTSU_THRESHOLD";
        public static string FILTER_NAME_OTSU_THRESHOLD_GUID = "67bcb717-8304-4116-b36c-8400d1440a25C-TINf8ff4d0d-a38b-47c7-843e-3c5b3d2792df";

        public static string FILTER_NAME_SIS_THRESHOLD = "SIS_THRESHOLD";
        public static string FILTER_NAME_SIS_THRESHOLD_GUID = "16162c18-a557-414c-9ed2-38f0a170bf87C-TIN9354d044-931f-485c-8dbf-c42fa3fc3e97";

        // convolution filters
        public static string FILTER_NAME_CONVOLUTION = "CONVOLUTION";
        /// <summary>
        /// Seven convolution keys run from here to GAUSSIAN_SHARPEN. Two of them are suffixes of
        /// others: "BLUR" ends "GAUSSIAN_BLUR" and "SHARPEN" ends "GAUSSIAN_SHARPEN".
        /// </summary>
        public static string FILTER_NAME_CONVOLUTION_GUID = "e83d3b41-ff48-4b16-9a37-e2f30c49ca94C-TIN609e0e61-1042-4e75-920a-c1cd3387f676";

        public static string FILTER_NAME_BLUR = "BLUR";
        public static string FILTER_NAME_BLUR_GUID = "5465763c-fd41-4491-9bf5-c1ba301cd61dC-TIN9e609db4-b6a0-4a17-9d6d-9597879d390a";

        public static string FILTER_NAME_EDGES = "EDGES";
        public static string FILTER_NAME_EDGES_GUID = "cb533474-c666-4c27-9907-cf4c7c81a429C-TIN78c8b201-20b4-43f2-8bd0-80c31c66a1bd";

        public static string FILTER_NAME_GAUSSIAN_BLUR = "GAUSSIAN_BLUR";
        /// <summary>
        /// GAUSSIAN_BLUR contains the BLUR value two pairs above, so looking BLUR up with Contains
        /// or EndsWith would also find this key.
        /// </summary>
        public static string FILTER_NAME_GAUSSIAN_BLUR_GUID = "96dc56b0-63b8-4723-abb5-6ad314bdc4c6C-TINa14cd666-ff5b-4f09-84a9-6a95579a18c0";

        public static string FILTER_NAME_MEAN = "MEAN";
        public static string FILTER_NAME_MEAN_GUID = "25ae5d5b-40f4-4db3-8b41-b9a5ed0ea6a7C-TINf9408a31-9adb-47b9-87d9-40f06382fb20";

        public static string FILTER_NAME_SHARPEN = "SHARPEN";
        public static string FILTER_NAME_SHARPEN_GUID = "46687403-3809-435c-9d6f-23d15b34e5cdC-TINa7dc369b-b24a-4540-a574-ba6d442a519c";

        public static string FILTER_NAME_GAUSSIAN_SHARPEN = "GAUSSIAN_SHARPEN";
        /// <summary>
        /// GAUSSIAN_SHARPEN contains the SHARPEN value in the pair above. As with the blur keys,
        /// only exact comparison keeps them apart.
        /// </summary>
        public static string FILTER_NAME_GAUSSIAN_SHARPEN_GUID = "99c1ae91-4903-497c-946d-224648222900C-TIN197be66e-b90e-40ee-abd2-76ce6ccbac57";
        
        // watermark filters
        public static string FILTER_NAME_TEXT_WATERMARK_IMAGE = "TEXT_WATERMARK_IMAGE";
        public static string FILTER_NAME_TEXT_WATERMARK_IMAGE_GUID = "c1916564-7ea4-46a3-9762-6b43ba39e407C-TINf17a2db8-43c7-4cf0-82cd-697dc3b31132";

        // Data Filters
        public static string FILTER_NAME_BOX_FILTER = "BOX_FILTER";
        public static string FILTER_NAME_BOX_FILTER_GUID = "5d2a5d9a-fc64-4cd3-8089-b97c47c51990C-TIN39673feb-3a49-4efd-89f3-5fa50b247cb6";

        // new fancy image filters
        public static string FILTER_NAME_BLACK_AND_WHITE_FILTER = "BLACK_AND_WHITE_FILTER";
        /// <summary>
        /// Seven keys run from here to SKEW. Their values match their field names, so each can be
        /// found by the text after FILTER_NAME_.
        /// </summary>
        public static string FILTER_NAME_BLACK_AND_WHITE_FILTER_GUID = "bb7c5f72-07ff-49d1-8e92-82e922849dafC-TINe93e3ae7-d3ac-4acd-83d4-f2690e349501";

        public static string FILTER_NAME_DROP_SHADOW = "DROP_SHADOW";
        public static string FILTER_NAME_DROP_SHADOW_GUID = "126c3738-03c3-4247-8551-83df86fcd5beC-TIN5867f270-f53d-4e26-bd5d-c91217b6220b";

        public static string FILTER_NAME_FISH_EYE = "FISH_EYE";
        public static string FILTER_NAME_FISH_EYE_GUID = "95a07e98-c8ba-4eb0-8768-7f8f7f8f4e3aC-TINfa81c3a1-8158-4674-99b6-0da8b848730b";

        public static string FILTER_NAME_FLOOR_REFLECTION_FILTER = "FLOOR_REFLECTION_FILTER";
        public static string FILTER_NAME_FLOOR_REFLECTION_FILTER_GUID = "17047921-7531-4f46-b992-e6b7a5dc6457C-TIN2381c368-2f5e-4751-894c-cbf19690b506";

        public static string FILTER_NAME_POLAROID_FRAME = "POLAROID_FRAME";
        public static string FILTER_NAME_POLAROID_FRAME_GUID = "7c411368-050e-4881-aaa2-df449296ea8eC-TIN97e87f08-b62a-4883-b9db-f9602381e066";

        public static string FILTER_NAME_ROUNDED_CORNERS = "ROUNDED_CORNERS";
        public static string FILTER_NAME_ROUNDED_CORNERS_GUID = "af8e8a02-aacf-441c-a9aa-d13f7bd1504eC-TIN56f1fb12-bcdc-4237-9f80-9432af82a68a";

        public static string FILTER_NAME_SKEW = "SKEW";
        public static string FILTER_NAME_SKEW_GUID = "def258c7-8cd9-4746-bc0e-8b7bcc1c1777C-TIN052fe909-8985-4ef6-93c6-654d117f46ba";

        // extra filters

        public static string FILTER_NAME_NO_ACTION = "NO_ACTION";
        /// <summary>
        /// NO_ACTION is the last name and identifier pair in the filter region. It is compared by
        /// value like any other key.
        /// </summary>
        public static string FILTER_NAME_NO_ACTION_GUID = "a67cb202-e6c0-48ac-b4b8-1b3ca5ca61e4C-TINb536ce19-8555-4614-ac12-964afddd70dd";
        #endregion


        // This is the new line string value for the stardand text used for new lines
        // on every platform: UNIX, LINUX, WINDOWS etc
        public static string NEWLINE = System.Environment.NewLine;

        /// <summary>
        /// Each private address field is copied into the public short-named field on the next line.
        /// That copy sees a value only because the private field is declared first; if the two were
        /// swapped, the public field would be initialized from a field still holding null. Strings
        /// are immutable, so assigning a new string to either field later does not change the
        /// other.
        /// </summary>
        private static string APPLICATION_CONTACT_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=screenshapes&ver=1&minorver=0&action=contact";
        /// <summary>
        /// This public field holds the same string reference as the private contact field above
        /// when the type initializes. Changing it afterwards affects only readers of this field.
        /// </summary>
        public static string A_C_W_P = APPLICATION_CONTACT_WEB_PAGE;

        private static string APPLICATION_DOWNLOAD_WEB_PAGE = "http://www.vendor.example/ScreenShapes/";
        public static string A_D_W_P = APPLICATION_DOWNLOAD_WEB_PAGE;

        private static string APPLICATION_AFTER_INSTALL_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=screenshapes&ver=1&minorver=0&action=afterInstall";
        public static string A_AI_W_P = APPLICATION_AFTER_INSTALL_WEB_PAGE;

        private static string APPLICATION_REGISTER_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=screenshapes&ver=1&minorver=0&action=register";
        public static string A_R_W_P = APPLICATION_REGISTER_WEB_PAGE;

        private static string APPLICATION_FORUM_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=screenshapes&ver=1&minorver=0&action=forum";
        public static string A_F_W_P = APPLICATION_FORUM_WEB_PAGE;

        /// <summary>
        /// Unlike the four private address fields above, the version-check field is public itself.
        /// Both it and A_V_C_P can be read or reassigned from outside, and reassigning one leaves
        /// the other unchanged.
        /// </summary>
        public static string APPLICATION_VERSION_CHECK_PAGE = "http://www.vendor.example/connect/link.aspx?app=screenshapes&ver=1&minorver=0&action=checkAppVersion";
        public static string A_V_C_P = APPLICATION_VERSION_CHECK_PAGE;

        /// <summary>
        /// The movies field is public too, and A_M_P copies it at initialization. As with the
        /// others, the copy does not follow later changes to the original.
        /// </summary>
        public static string APPLICATION_MOVIES_PAGE = "http://www.vendor.example/connect/link.aspx?app=screenshapes&ver=1&minorver=0&action=movies";
        public static string A_M_P = APPLICATION_MOVIES_PAGE;


        // Files
        public static char FILES_LAYOUT_SETTINGS_FILE_SEPARATOR = '=';
        /// <summary>
        /// The three settings files use '=' as the key and value separator, stored as a char. The
        /// filter parameter separator above, by contrast, is a string. Example: splitting
        /// "TOOLTIPS_ACTIVATED=true" at '=' gives the key "TOOLTIPS_ACTIVATED" and the value
        /// "true".
        /// </summary>
        public static char FILES_APPLICATION_SETTINGS_FILE_SEPARATOR = '=';
        public static char FILES_WORKFLOW_SETTINGS_FILE_SEPARATOR = '=';

        // name of the file which holds information on the help segment to be
        // automatically displayed (if no providede help segment is specified)
        public static string SOURCEAPPLICATION_HELP_FILE = "help.html";

        /// <summary>
        /// The three file names hold no folder part, so as given they resolve against whatever
        /// folder they are joined with, or else the current directory.
        /// </summary>
        public static string FILES_APPLICATION_SETTINGS_FILE = "applicationSettings.file";
        public static string FILES_WORKFLOW_SETTINGS_FILE = "workflowSettings.file";
        public static string FILES_LAYOUT_SETTINGS_FILE = "layoutSettings.file";

        /// <summary>
        /// The initial application settings content is two lines joined by a literal "\r\n", not
        /// NEWLINE, so it has a carriage return and line feed on every platform. Each line is
        /// KEY=value, and its keys are the same text as APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION
        /// and APPLICATION_SETTINGS_START_UP_MODE below.
        /// </summary>
        public static string FILES_CONTENT_INITIAL_APPLICATION_SETTINGS = "CHECK_FOR_NEW_VERSION=False\r\nAPPLICATION_START_UP_MODE=NORMAL";
        /// <summary>
        /// The initial workflow content has three KEY=value lines joined by "\r\n". Its keys are
        /// the texts of the three WORKFLOW_SETTINGS_ constants below, with values true, true and
        /// false in that order.
        /// </summary>
        public static string FILES_CONTENT_INITIAL_WORKFLOW_SETTINGS    = "SHOW_WINFORMS_CONTROLS_IN_SAVED_IMAGE=true\r\nOVERWRITE_SCENE_WITHOUT_ASKING_IN_RETRIEVED_SCENES=true\r\nSTART_DRAWING_ON_SHAPE=false";

        // Application settings
        public static string APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION = "CHECK_FOR_NEW_VERSION";
        /// <summary>
        /// A key constant has to stay equal to the text inside the initial content strings. If one
        /// is renamed here without editing the matching KEY=value text above, a freshly written
        /// default file holds a line under the old key that no longer matches this constant.
        /// </summary>
        public static string APPLICATION_SETTINGS_START_UP_MODE = "APPLICATION_START_UP_MODE";
        /// <summary>
        /// This key does not appear in the initial application settings content. A settings file
        /// first written from that content therefore has no line for it until something adds one.
        /// </summary>
        public static string APPLICATION_SETTINGS_VERSION_CHECK_PAGE = "VERSION_CHECK_PAGE";

        // workflow settings
        public static string WORKFLOW_SETTINGS_SHOW_WINFORMS_CONTROLS_IN_SAVED_IMAGE = "SHOW_WINFORMS_CONTROLS_IN_SAVED_IMAGE";
        /// <summary>
        /// The key constants here are literally the same text as the keys in the initial workflow
        /// content. Example: START_DRAWING_ON_SHAPE starts out as "false" in that content.
        /// </summary>
        public static string WORKFLOW_SETTINGS_OVERWRITE_SCENE_WITHOUT_ASKING_IN_RETRIEVED_SCENES = "OVERWRITE_SCENE_WITHOUT_ASKING_IN_RETRIEVED_SCENES";
        public static string WORKFLOW_SETTINGS_START_DRAWING_ON_SHAPE = "START_DRAWING_ON_SHAPE";
        

        // layout settings
        public static string FILES_CONTENT_INITIAL_LAYOUT_SETTINGS = "BIG_ICONS_OR_SMALL_ICONS=true\r\nTOOLTIPS_ACTIVATED=true\r\nSHOW_OR_HIDE_COLLAPSIBLE_PANELS=false";

        /// <summary>
        /// The initial layout content sets three keys: BIG_ICONS_OR_SMALL_ICONS and
        /// TOOLTIPS_ACTIVATED to true, and SHOW_OR_HIDE_COLLAPSIBLE_PANELS to false. They are
        /// joined with "\r\n" like the other initial contents.
        /// </summary>
        public static string LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS = "BIG_ICONS_OR_SMALL_ICONS";
        public static string LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED = "TOOLTIPS_ACTIVATED";

        /// <summary>
        /// VISUAL_SHAPES_SPLITTER_DISTANCE is absent from the initial layout content. A layout file
        /// first written from it has no line for this key.
        /// </summary>
        public static string LAYOUT_SETTINGS_VISUAL_SHAPES_SPLITTER_DISTANCE = "VISUAL_SHAPES_SPLITTER_DISTANCE";
        public static string LAYOUT_SETTINGS_SHOW_OR_HIDE_COLLAPSIBLE_PANELS = "SHOW_OR_HIDE_COLLAPSIBLE_PANELS";

        /// <summary>
        /// REGULAR_VERSION has value 0, so a PROGRAM_TYPE field never assigned reads as
        /// REGULAR_VERSION. REFERENCE_POINTS_VERSION is 1.
        /// </summary>
        public enum PROGRAM_TYPE { REGULAR_VERSION, REFERENCE_POINTS_VERSION }
        // needed for screen dividing application
        public enum PREDEFINED_SHAPE
        {
            /// <summary>
            /// NONE takes value 0, so a PREDEFINED_SHAPE field that is never assigned reads as
            /// NONE. The members number 0 to 26 in listed order. If any code stores or compares
            /// these numbers, inserting a member in the middle shifts the value of every member
            /// after it.
            /// </summary>
            NONE,
            CIRCLE,
            /// <summary>
            /// From CIRCLE at 1 to EMPTY_TRIANGLE_RIGHT at 16, each filled shape has an odd value
            /// and its EMPTY_ form comes right after it. Example: CIRCLE is 1 and EMPTY_CIRCLE is
            /// 2; RHOMBUS is 11 and EMPTY_RHOMBUS is 12. The pattern holds only while this order is
            /// kept.
            /// </summary>
            EMPTY_CIRCLE,
            RECTANGLE,
            EMPTY_RECTANGLE,
            ELLIPSE,
            EMPTY_ELLIPSE,
            TRIANGLE_UP,
            EMPTY_TRIANGLE_UP,
            TRIANGLE_DOWN,
            EMPTY_TRIANGLE_DOWN,
            RHOMBUS,
            EMPTY_RHOMBUS,
            TRIANGLE_LEFT,
            EMPTY_TRIANGLE_LEFT,
            TRIANGLE_RIGHT,
            EMPTY_TRIANGLE_RIGHT,

            /// <summary>
            /// VERTICAL_LINES at 17 and HORIZONTAL_LINES at 18 have no EMPTY_ partner, so the odd
            /// and even pairing above stops at 16.
            /// </summary>
            VERTICAL_LINES,
            HORIZONTAL_LINES,


            /// <summary>
            /// The parallelogram members take values 19 to 22 and the trapezoid members 23 to 26.
            /// TRAPEZOID_RIGHT is the highest value in the enum.
            /// </summary>
            PARALLELOGRAM,
            PARALLELOGRAM_LEFT,
            PARALLELOGRAM_DOWN,
            PARALLELOGRAM_UP,
            TRAPEZOID,
            TRAPEZOID_LEFT,
            TRAPEZOID_DOWN,
            TRAPEZOID_RIGHT

        }

        // for color selection control
        // indicates whether the color change should occur for text (if the control contains text)
        // or for background
        public enum CHANGINING_COLOR_CHANGES { TEXT, BACKGROUND }


        #region DialogResultErrorCodes
        // Dialog results error codes

        public static int
    ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE = 1002;
        /// <summary>
        /// Each dialog message is a triple with a shared prefix: an int code, a _DETAILS string and
        /// a _TEXT string. The _DETAILS text usually explains more and the _TEXT is a short
        /// summary. Only the shared name prefix ties the three fields together, so when one message
        /// is added or renamed its partners must be added or renamed alongside.
        /// </summary>
        public static string
            ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE_DETAILS 
            = "Mouse related functionalities are not available in the application because the mouse hook could not be installed!";
        public static string
            ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE_TEXT
            = "Mouse related functionalities are not available in the application!";

        public static int
            ERROR_GUI_KEY_ACTIONS_IS_DISABLED = 1006;
        public static string
            ERROR_GUI_KEY_ACTIONS_IS_DISABLED_DETAILS = "Key actions are disabled. The default key combination for enabling key actions is : CTRL+SHIFT+ALT+I";
        public static string
            ERROR_GUI_KEY_ACTIONS_IS_DISABLED_TEXT = "Key actions are disabled.";

        public static int
            ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS = 1007;
        public static string
            ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS_DETAILS = "There was a problem trying to save the key combinations and settings!";
        public static string
            ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS_TEXT = "Could not save the key combinations (and settings)!";


        public static int
            ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED = 1008;
        /// <summary>
        /// This text states a rule for saving key settings: every key combination must have a key.
        /// The duplicate-key triple below adds the other rule, that no two combinations may share a
        /// key.
        /// </summary>
        public static string
            ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED_DETAILS =
            "There is at least one key combination which has no key assigned. All key combinations must have a key assigned!";
        public static string
            ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED_TEXT = "All key combinations must have a key assigned!";

        public static int
            ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS = 1009;
        /// <summary>
        /// Together with the previous triple, this gives both checks the key settings must pass: no
        /// combination without a key, and no key used twice.
        /// </summary>
        public static string
            ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS_DETAILS =
            "There are at least two key combinations having the same key! Please change the key combinations so that there are no duplicates!";
        public static string
            ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS_TEXT = "There are duplicate key combinations!";


        public static int
            ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS = 1010;
        /// <summary>
        /// This detail text ends in a colon with nothing after it. Whatever names the saved
        /// settings must be appended to this string before it is shown, or the colon leads nowhere.
        /// </summary>
        public static string
            ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_DETAILS = "The following settings have been saved:";
        public static string
            ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_TEXT = "Not all settings have been saved! Please check the details!";

        // fun
        public static int
    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION = 1015;
        /// <summary>
        /// This is a confirmation rather than a failure: the _DETAILS spell out what 'Yes' and 'No'
        /// do and the _TEXT asks the question. So the ERROR_ prefix in this class also covers
        /// Yes/No prompts.
        /// </summary>
        public static string
    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_DETAILS
    = "Press 'Yes' to open the page with the movies. Press 'No' otherwise!";
        public static string
    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_TEXT
    = "Are you sure you want to view the movies for the application?";


        /////////////

        // _19_
        public static int
            ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE = 1019;
        public static string
            ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE_DETAILS = "Could not retrieve key settings from a line in the configuration file!";
        public static string
            ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE_TEXT = "Could not retrieve key settings from line in configuration file!";

        // _24_
        public static int
            ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY = 1024;
        public static string
            ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_DETAILS = "There was a problem handling the mouse activity!";
        public static string
            ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_TEXT = "There was a problem handling the mouse activity!";

        // _25_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW = 1025;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_DETAILS = "There was a problem trying to initialize the 'Choose Shapes' window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_TEXT = "Could not initialize the 'Choose Shapes' window!";

        // _26_
        public static int
            ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE = 1026;
        public static string
            ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS = "There was a problem trying to add the shape to scene!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT = "Could not add shape to scene!";

        // _27_
        public static int
            ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM = 1027;
        public static string
            ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_DETAILS = "There was a problem trying to show the shapes window!";
        public static string
            ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_TEXT = "Could not show shapes window!";

        // _28_
        public static int
            ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE = 1028;
        public static string
            ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE_DETAILS = "There was a problem trying to finish creating shape!";
        public static string
            ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE_TEXT = "Could not finish creating shape!";

        // _29_
        public static int
            ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE = 1029;
        public static string
            ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE_DETAILS = "There was a problem trying to start creating a new shape!";
        public static string
            ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE_TEXT = "Could not start creating a new shape!";

        // _30_
        public static int
            ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE = 1030;
        public static string
            ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE_DETAILS = "There was a problem trying to add a new point for shape!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE_TEXT = "Could not add new point for shape!";


        // _31_
        public static int
            ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE = 1031;
        public static string
            ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE_DETAILS = "There was a problem trying to add a new ellipse to shape!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE_TEXT = "Could not add new ellipse to shape!";

        // _61_
        public static int
            ERROR_GUI_THE_SHAPE_HAS_NO_POINTS = 1062;
        public static string
            ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_DETAILS = "There was a problem trying to add the shape to the user defined list";
        /// <summary>
        /// This text states a rule for saving a shape: it needs at least one point. An empty point
        /// list is refused with this message.
        /// </summary>
        public static string
            ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_TEXT = "There are no points in the shape. Please add at least one point before saving!";

        // _62_
        public static int
            ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST = 1063;
        public static string
            ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST_DETAILS = "There was a problem trying to add the shape to the user defined list";
        public static string
            ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST_TEXT = "Could not add shape to the user defined list!";

        // _64_
        public static int
            ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE = 1065;
        public static string
            ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS = "There are no shapes selected. Please select at least one shape!";
        public static string
            ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT = "Please select at least one shape!";

        // _65_
        public static int
            ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES = 1066;
        public static string
            ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES_DETAILS = "There was a problem trying to remove the selected shape(s)!";
        public static string
            ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES_TEXT = "Could not remove selected shape(s)!";

        // _66_
        public static int
            ERROR_GUI_COULD_NOT_RELOAD_SHAPES = 1067;
        public static string
            ERROR_GUI_COULD_NOT_RELOAD_SHAPES_DETAILS = "There was a problem trying to reload all custom shapes!";
        public static string
            ERROR_GUI_COULD_NOT_RELOAD_SHAPES_TEXT = "Could not reload all custom shapes!";

        ////////////////////

        // _67_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM = 1068;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM_DETAILS = "There was a problem trying to initialize shape properties form!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM_TEXT = "Could not initialize shape properties form!";

        // _68_
        public static int
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES = 1069;
        public static string
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES_DETAILS = "There was a problem trying to save the shape properties!";
        public static string
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES_TEXT = "Could not save shape properties!";

        // _69_
        public static int
            ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME = 1070;
        /// <summary>
        /// A shape name is required before the properties are saved. The next triple adds that a
        /// file name must contain only characters valid in file names.
        /// </summary>
        public static string
            ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME_DETAILS = "You must provide a valid shape name!";
        public static string
            ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME_TEXT = "Please provide a valid shape name!";

        // _70_
        public static int
            ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME = 1071;
        public static string
            ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS = "The file name you've provided is not valid. Some characters inside the file name are invalid for file names. Please provide a valid file name!";
        public static string
            ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_TEXT = "Please provide a valid file name!";

        // _71_
        public static int
            ERROR_GUI_FILE_NAME_ALREADY_EXISTS = 1071;
        /// <summary>
        /// This text says the chosen file name already exists. Together with the two triples above,
        /// it gives three ways a name can be refused: empty shape name, invalid file name
        /// characters, or a file name already in use.
        /// </summary>
        public static string
            ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS = "The file name you provided already exists! Please provide another file name!";
        public static string
            ERROR_GUI_FILE_NAME_ALREADY_EXISTS_TEXT = "The file name you provided already exists!";
        // _72_
        public static int
            ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES = 1072;
        public static string
            ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES_DETAILS = "There was a problem trying to change the shape properties!";
        public static string
            ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES_TEXT = "Could not change shape properties!";

        // _73_
        public static int
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME = 1073;
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_DETAILS = "Press 'Yes' to generate a new name for this shape! Press 'No' to leave the name unchanged!";
        /// <summary>
        /// Guid.NewGuid() runs once, while the type initializes, and its value is fixed into this
        /// string. Every showing of this prompt during one run quotes the same example GUID; only a
        /// new run of the program gives a different one.
        /// </summary>
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_TEXT = "Change the name of the shape to something like: " + Guid.NewGuid().ToString() + "?";

        // _74_
        public static int
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME = 1074;
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_DETAILS = "Press 'Yes' to generate a new file name for this shape! Press 'No' to leave the file name unchanged!";
        /// <summary>
        /// This text is built like the name prompt above but with its own Guid.NewGuid() call, so
        /// the two prompts quote different GUIDs. Each still keeps its GUID for the whole run. The
        /// suggested file name ends in ".xml".
        /// </summary>
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_TEXT = "Change the file name to something like: " + Guid.NewGuid().ToString() + ".xml ?";


        // _75_
        public static int
            ERROR_GUI_COULD_NOT_ADD_POINTS = 1075;
        public static string
            ERROR_GUI_COULD_NOT_ADD_POINTS_DETAILS = "There was a problem trying to add the new points to shape!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_POINTS_TEXT = "Could not add points to shape";

        // _76_
        public static int
            ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER = 1076;
        public static string
            ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER_DETAILS = "There was a problem trying to add the custom shapes folder!";
        public static string
            ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER_TEXT = "Could not open custom shapes folder!";

        // _77_
        public static int
            ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES = 1077;
        public static string
            ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_DETAILS = "There was a problem trying to close all shapes!";
        public static string
            ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_TEXT = "Could not close all shapes!";

        // _78_
        public static int
            ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER = 1077;
        public static string
            ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_DETAILS = "There was a problem trying to show/hide the quick color picker!";
        public static string
            ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_TEXT = "Could not show/hide the quick color picker!";

        // _79_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_FORM = 1078;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_FORM_DETAILS = "There was a problem trying initialize the color picker form!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_FORM_TEXT = "Could not initialize color picker form!";

        // _80_
        public static int
            ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD = 1079;
        public static string
            ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_DETAILS = "There was a problem trying to copy the selected value to Clipboard!";
        public static string
            ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_TEXT = "Could not copy value to Clipboard!";
        // _81_
        public static int
            ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM = 1080;
        public static string
            ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_DETAILS = "There was a problem trying to show the color picker form!";
        public static string
            ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_TEXT = "Could not show color picker form!";

        // _82_
        public static int
            ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE = 1081;
        public static string
            ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_DETAILS = "There was a problem trying to add all predefined shapes to scene!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_TEXT = "Could not add all predefined shapes to scene!";

        // _83_
        public static int
            ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES = 1082;
        /// <summary>
        /// The close-all confirmation asks before acting. 'Yes' closes every shape and 'No' leaves
        /// them, as the detail text says.
        /// </summary>
        public static string
            ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS = "Press 'Yes' to close all shapes! Press 'No' otherwise!";
        public static string
            ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT = "Are you sure you want to close all shapes?";

        // _84_
        public static int
            ERROR_GUI_COULD_NOT_ARRANGE_SHAPES = 1083;
        public static string
            ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_DETAILS = "There was a problem trying to arrange the shapes!";
        public static string
            ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_TEXT = "Could not arrange shapes?";
        // _85_
        public static int
            ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR = 1084;
        public static string
            ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_DETAILS = "There was a problem trying to make all shapes the same color!";
        public static string
            ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_TEXT = "Could not make shapes the same color!";

        // _86_
        public static int
            ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY = 1085;
        public static string
            ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_DETAILS = "There was a problem trying to make all shapes the same opacity!";
        public static string
            ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_TEXT = "Could not make shapes the same opacity!";

        // _87_
        public static int
            ERROR_GUI_COULD_NOT_START_EDITING_SHAPE = 1086;
        public static string
            ERROR_GUI_COULD_NOT_START_EDITING_SHAPE_DETAILS = "There was a problem trying to start editing the selected shape!";
        public static string
            ERROR_GUI_COULD_NOT_START_EDITING_SHAPE_TEXT = "Could not start editing shape!";

        // _88_
        public static int
            ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED = 1087;
        /// <summary>
        /// This text states that only one shape can be built or edited at a time. The current one
        /// has to be saved or discarded before another is opened for editing.
        /// </summary>
        public static string
            ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED_DETAILS = "Another shape is currently built/edited! Please make sure you save or discard that shape and then try again editing a new one!";
        public static string
            ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED_TEXT = "Another shape is currently built/edited!";

        // _89_
        public static int
            ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE = 1088;
        public static string
            ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to set the background image!";
        public static string
            ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT = "Could not set background image!";

        // _90_
        public static int
            ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE = 1088;
        public static string
            ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to clear the background image for this shape!";
        public static string
            ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_TEXT = "Could not clear background image!";

        ////////////////////

        // _91_
        public static int
            ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE = 1089;
        public static string
            ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to make all shaes the same background image!";
        public static string
            ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_TEXT = "Could not make all shapes the same background image!";

        // _92_
        public static int
            ERROR_GUI_COULD_NOT_CHANGE_SHAPE = 1090;
        public static string
            ERROR_GUI_COULD_NOT_CHANGE_SHAPE_DETAILS = "There was a problem trying to change the shape!";
        public static string
            ERROR_GUI_COULD_NOT_CHANGE_SHAPE_TEXT = "Could not change shape!";

        // _93_
        public static int
            ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE = 1091;
        public static string
            ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_DETAILS = "There was a problem trying to make all shapes clickable!";
        public static string
            ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_TEXT = "Could not make all shapes clickable!";

        // _94_
        public static int
            ERROR_GUI_YOU_CAN_ONLY_MAKE_THE_SHAPE_TRANSPARENT_IF_IT_HAS_A_BACKGROUND_IMAGE = 1092;
        public static string
            ERROR_GUI_YOU_CAN_ONLY_MAKE_THE_SHAPE_TRANSPARENT_IF_IT_HAS_A_BACKGROUND_IMAGE_DETAILS = "Please select a background image first and then try making the shape transparent!";
        /// <summary>
        /// This text states an order that must be kept: a shape can be made transparent only after
        /// it has a background image.
        /// </summary>
        public static string
            ERROR_GUI_YOU_CAN_ONLY_MAKE_THE_SHAPE_TRANSPARENT_IF_IT_HAS_A_BACKGROUND_IMAGE_TEXT = "You can only make the shape transparent if it has a background image!";
        // _95_
        public static int
            ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT = 1093;
        public static string
            ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_DETAILS = "There was a problem trying to make shape transparent to mouse clicks!";
        public static string
            ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_TEXT = "Could no make shape transparent to mouse clicks!";

        // _96_
        public static int
            ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY = 1094;
        public static string
            ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_DETAILS = "There was a problem trying to set the form transparency key to background color!";
        public static string
            ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_TEXT = "Could not set form transparency key to background color!";

        /////////////////
        // _97_
        public static int
            ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE = 1063;
        public static string
            ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_DETAILS = "There was a problem trying to read the shape from file!";
        public static string
            ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_TEXT = "Could not read shape from file!";

        // _101_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW = 1041;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_DETAILS = "There was a problem trying to initialize the 'Calibrate Units' window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_TEXT = "Could not initialize the 'Calibrate Units' window!";


        // _102_
        public static int
            ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS = 1049;
        public static string
            ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_DETAILS = "There was a problem trying to read the units from file!";
        public static string
            ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_TEXT = "Could not read calibrated units from file!";

        // _103_
        public static int
            ERROR_GUI_COULD_NOT_ADD_NEW_UNIT = 1042;
        public static string
            ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_DETAILS = "There was a problem trying to add a new unit!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_TEXT = "Could not add new unit!";

        // _104_
        public static int
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS = 1044;
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_DETAILS = "Press 'Yes' to delete all selected units! Press 'No' to leave them as they are!";
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_TEXT = "Are you sure you want to delete the selected unit(s)?";
        // _105_
        public static int
            ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS = 1043;
        public static string
            ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS_DETAILS = "There was a problem trying to delete selected unit(s)!";
        public static string
            ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS_TEXT = "Could not delete selected unit(s)!";

        // _106_
        public static int
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME = 1046;
        public static string
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_DETAILS = "At least one unit has an empty name! Please enter a non empty name in the name field and then try saving again!";
        public static string
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_TEXT = "At least one unit has an empty name!";

        // _107_
        public static int
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME = 1046;
        public static string
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_DETAILS = "At least one unit has an empty short name! Please enter a non empty name in the short unit name field and then try saving again!";
        public static string
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_TEXT = "At least one unit has an empty short name!";

        // _108_
        public static int
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN = 1047;
        public static string
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_DETAILS = "At least one unit has 0 in the Number Of Pixels field! Please ensure that there are no units with 0 in the Number Of Pixels field!";
        public static string
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_TEXT = "At least one unit has 0 in the Number Of Pixels field!";

        // _109_
        public static int
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN = 1048;
        public static string
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_DETAILS = "At least one unit has 0 in the Length In Units field! Please ensure that there are no units with 0 in the Length In Units field!";
        public static string
            ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_TEXT = "At least one unit has 0 in the Length In Units field!";

        // _110_
        public static int
            ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT = 1040;
        public static string
            ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_DETAILS = "There was a problem trying to add a new shape to scene!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_TEXT = "Could not add new shape to scene!";

        // _111_
        public static int
            ERROR_GUI_COULD_NOT_SAVE_UNITS = 1045;
        public static string
            ERROR_GUI_COULD_NOT_SAVE_UNITS_DETAILS = "There was a problem trying to save the units!";
        public static string
            ERROR_GUI_COULD_NOT_SAVE_UNITS_TEXT = "Could not save the units!";


        // _113_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM = 1053;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_DETAILS = "There was a problem trying to initialize new shape!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_TEXT = "Could not initialize new shape!";

        // _114_
        public static int
            ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE = 1052;
        public static string
            ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_DETAILS = "There was a problem trying to apply shape properties once!";
        public static string
            ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_TEXT = "Could not apply shape properties once!";
        // _115_
        public static int
            ERROR_GUI_COULD_NOT_SHOW_HIDE_TEXT_POSITIONING_CONTROL = 1053;
        public static string
            ERROR_GUI_COULD_NOT_SHOW_HIDE_TEXT_POSITIONING_CONTROL_DETAILS = "There was a problem trying to show/hide the text positioning control";
        public static string
            ERROR_GUI_COULD_NOT_SHOW_HIDE_TEXT_POSITIONING_CONTROL_TEXT = "Could not show/hide text positioning control";

        ////////////////////////
        // _116_
        public static int
            ERROR_GUI_THE_ANGLE_SWEEP_VALUE_SHOULD_BE_HIGHER_THAN_0 = 1054;
        public static string
            ERROR_GUI_THE_ANGLE_SWEEP_VALUE_SHOULD_BE_HIGHER_THAN_0_DETAILS = "Please select an angle sweep value higher than 0 and a width and height each bigger than 50 pixels!";
        /// <summary>
        /// The limits here, an angle sweep above 0 and width and height each above 50 pixels, exist
        /// only inside these strings. Any change to the accepted values would need this text edited
        /// too.
        /// </summary>
        public static string
            ERROR_GUI_THE_ANGLE_SWEEP_VALUE_SHOULD_BE_HIGHER_THAN_0_TEXT = "The angle sweep value should be higher than 0 and the width and height should be each bigger than 50 pixels!";

        // _117_
        public static int
            ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_BEZIER = 1055;
        public static string
            ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_BEZIER_DETAILS = "There was a problem trying to render point group as Bezier!";
        public static string
            ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_BEZIER_TEXT = "Could not render point group as Bezier!";

        // _118_
        public static int
            ERROR_GUI_YOU_CAN_ONLY_SELECT_4_POINTS_TO_BE_PART_OF_A_BEZIER = 1056;
        public static string
            ERROR_GUI_YOU_CAN_ONLY_SELECT_4_POINTS_TO_BE_PART_OF_A_BEZIER_DETAILS = "You should only select 4 points to be part of a Bezier!";
        /// <summary>
        /// For a Bezier the rule stated is exactly four selected points. This _TEXT is word for
        /// word the same as its _DETAILS, so showing both repeats the message.
        /// </summary>
        public static string
            ERROR_GUI_YOU_CAN_ONLY_SELECT_4_POINTS_TO_BE_PART_OF_A_BEZIER_TEXT = "You should only select 4 points to be part of a Bezier!";

        // _119_
        public static int
            ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_CLOSED_CURVE = 1057;
        public static string
            ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_CLOSED_CURVE_DETAILS = "There was a problem trying to render point group as closed curve!";
        public static string
            ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_CLOSED_CURVE_TEXT = "Could not render point group as closed curve!";

        // _120_
        public static int
            ERROR_GUI_YOU_SHOULD_SELECT_AT_LEAST_THREE_POINTS_FOR_A_CLOSED_CURVE = 1058;
        public static string
            ERROR_GUI_YOU_SHOULD_SELECT_AT_LEAST_THREE_POINTS_FOR_A_CLOSED_CURVE_DETAILS = "To build a closed curve, you should select a point group with at least 3 point in it!";
        /// <summary>
        /// A closed curve needs a point group of at least three points. The colour-exclusion region
        /// further down states the same minimum.
        /// </summary>
        public static string
            ERROR_GUI_YOU_SHOULD_SELECT_AT_LEAST_THREE_POINTS_FOR_A_CLOSED_CURVE_TEXT = "You should select a point group with at least 3 points in it!";

        // _121_
        public static int
            ERROR_GUI_COULD_NOT_REMOVE_POINT = 1059;
        public static string
            ERROR_GUI_COULD_NOT_REMOVE_POINT_DETAILS = "There was a problem trying to remove the selected point!";
        public static string
            ERROR_GUI_COULD_NOT_REMOVE_POINT_TEXT = "Could not remove point!";

        // _122_
        public static int
            ERROR_GUI_COULD_NOT_DUPLICATE_POINT = 1060;
        public static string
            ERROR_GUI_COULD_NOT_DUPLICATE_POINT_DETAILS = "There was a problem trying to duplicate point!";
        public static string
            ERROR_GUI_COULD_NOT_DUPLICATE_POINT_TEXT = "Could not duplicate point!";

        // _123_
        public static int
            ERROR_GUI_COULD_NOT_HANDLE_REGION_SELECTION = 1061;
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_REGION_SELECTION_DETAILS = "There was a problem trying to select a region!";
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_REGION_SELECTION_TEXT = "Could not handle region selection!";

        // _124_
        public static int
            ERROR_GUI_COULD_NOT_MAKE_SHAPE_FROM_PICTURE = 1062;
        public static string
            ERROR_GUI_COULD_NOT_MAKE_SHAPE_FROM_PICTURE_DETAILS = "There was a problem trying to make shape from picture!";
        public static string
            ERROR_GUI_COULD_NOT_MAKE_SHAPE_FROM_PICTURE_TEXT = "Could not make shape from picture!";

        // _125_
        public static int
            ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED = 1063;
        public static string
            ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED_DETAILS = "Please assign a background image to the shapes panel!";
        public static string
            ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED_TEXT = "There is no background image assigned!";

        // _126_
        public static int
            ERROR_GUI_PLEASE_SELECT_AT_LEAST_THREE_CONNECTED_POINTS = 1064;
        public static string
            ERROR_GUI_PLEASE_SELECT_AT_LEAST_THREE_CONNECTED_POINTS_DETAILS = "In order to define a region for color exclusion you need to selected a point group made of at least three points!";
        /// <summary>
        /// This region rule, a point group of at least three points, matches the closed-curve
        /// minimum above. It is stated separately for colour exclusion.
        /// </summary>
        public static string
            ERROR_GUI_PLEASE_SELECT_AT_LEAST_THREE_CONNECTED_POINTS_TEXT = "Please select a point group made from at least three points!";


        //////////////////////

        // _127_
        public static int
            ERROR_GUI_THE_NUMBER_OF_POINTS_IN_THIS_SHAPE_IS_OVER_1000 = 1065;
        public static string
            ERROR_GUI_THE_NUMBER_OF_POINTS_IN_THIS_SHAPE_IS_OVER_1000_DETAILS = "Since the resulting shape points is over 1000 it may take a while to add them all to the canvas. You should press 'Yes' to add them to the 'Canvas' and 'No' otherwise. ";
        /// <summary>
        /// The figure 1000 appears only in these strings. This is a Yes/No prompt, where 'Yes' adds
        /// the points to the canvas and 'No' does not, as the detail text says.
        /// </summary>
        public static string
            ERROR_GUI_THE_NUMBER_OF_POINTS_IN_THIS_SHAPE_IS_OVER_1000_TEXT = "There are over 1000 points. Add them to the canvas ?";
        // _128_
        public static int
            ERROR_GUI_ADD_THE_POINTS_TO_THE_USER_DEFINED_LIST_OF_SHAPES = 1066;
        public static string
            ERROR_GUI_ADD_THE_POINTS_TO_THE_USER_DEFINED_LIST_OF_SHAPES_DETAILS = "Do you want to add this shape to the user defined list of shapes ? Press 'Yes' to add it to the list. Press 'No' otherwise!";
        public static string
            ERROR_GUI_ADD_THE_POINTS_TO_THE_USER_DEFINED_LIST_OF_SHAPES_TEXT = "Do you want to add this shape to the user defined list of shapes ?";

        // _129_
        public static int
            ERROR_GUI_COULD_NOT_ADD_SHAPE_FROM_BITMAP_TO_USER_DEFINED_LIST = 1067;
        public static string
            ERROR_GUI_COULD_NOT_ADD_SHAPE_FROM_BITMAP_TO_USER_DEFINED_LIST_DETAILS = "There was a problem trying to add the bitmap shape to the user defined list!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_SHAPE_FROM_BITMAP_TO_USER_DEFINED_LIST_TEXT = "Could not add bitmap shape to user defined list!";

        // _130_
        public static int
            ERROR_GUI_THE_POINTS_IN_THIS_SHAPE_ARE_MORE_THAN_6000 = 1068;
        public static string
            ERROR_GUI_THE_POINTS_IN_THIS_SHAPE_ARE_MORE_THAN_6000_DETAILS = "Since there are more than 6000 points in this shape the only available option is to add them to the user defined list. Press 'Yes' to add them to the user defined list! Press 'No' otherwise! Pressing 'No' means that you will loose this shape.";
        /// <summary>
        /// Above 6000 points, the detail text says the only option is adding the shape to the user
        /// defined list, and that answering 'No' loses the shape. The 6000 figure, like the 1000
        /// above, is stated only in text.
        /// </summary>
        public static string
            ERROR_GUI_THE_POINTS_IN_THIS_SHAPE_ARE_MORE_THAN_6000_TEXT = "There are more than 6000 points in this shape! The only option is to add this shape to the user defined list!";

        // _131_
        public static int
            ERROR_GUI_COULD_NOT_GATHER_ANY_COLORS_FROM_THE_REGION_PLEASE_SELECT_ANOTHER_REGION = 1069;
        public static string
            ERROR_GUI_COULD_NOT_GATHER_ANY_COLORS_FROM_THE_REGION_PLEASE_SELECT_ANOTHER_REGION_DETAILS = "Could not gather any colors from the selected region. You would have to select another region!";
        /// <summary>
        /// The region produced no colours to gather. The text asks for another region instead of
        /// reporting a failure of the operation itself.
        /// </summary>
        public static string
            ERROR_GUI_COULD_NOT_GATHER_ANY_COLORS_FROM_THE_REGION_PLEASE_SELECT_ANOTHER_REGION_TEXT = "Could not gather any colors from the selected region. Please select another region!";

        // _132_
        public static int
            ERROR_GUI_THERE_ISNT_A_SINGLE_GROUP_OF_THREE_CONNECTED_POINTS = 1070;
        public static string
            ERROR_GUI_THERE_ISNT_A_SINGLE_GROUP_OF_THREE_CONNECTED_POINTS_DETAILS = "Please make sure there is at least one group of at least three connected points on the Canvas!";
        /// <summary>
        /// This rule asks for at least one group of three or more connected points on the canvas.
        /// Its _TEXT and _DETAILS are the same string.
        /// </summary>
        public static string
            ERROR_GUI_THERE_ISNT_A_SINGLE_GROUP_OF_THREE_CONNECTED_POINTS_TEXT = "Please make sure there is at least one group of at least three connected points on the Canvas!";

        // _133_
        public static int
            ERROR_GUI_COULD_NOT_RETRIEVE_COLORS_FROM_REGION = 1071;
        public static string
            ERROR_GUI_COULD_NOT_RETRIEVE_COLORS_FROM_REGION_DETAILS = "There was a problem trying to select colors from the selected region(s)!";
        public static string
            ERROR_GUI_COULD_NOT_RETRIEVE_COLORS_FROM_REGION_TEXT = "Could not select colors from selected region(s)!";

        // _134_
        public static int
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS = 1072;
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS_DETAILS = "Press 'Yes' to clear all points inside the Canvas! Press 'No' otherwise!";
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS_TEXT = "Are you sure you want to clear all points inside the canvas?";

        // _135_
        public static int
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_CLEAR_ALL_POINTS_FROM_THE_CANVAS = 1073;
        public static string
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_CLEAR_ALL_POINTS_FROM_THE_CANVAS_DETAILS = "Press 'Yes' to clear all points inside the Canvas! Press 'No' otherwise!";
        public static string
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_CLEAR_ALL_POINTS_FROM_THE_CANVAS_TEXT = "Are you sure you want to clear all points inside the canvas?";

        // _136_
        public static int
            ERROR_GUI_COULD_NOT_DECREASE_BACKGROUND_SHAPE = 1074;
        public static string
            ERROR_GUI_COULD_NOT_DECREASE_BACKGROUND_SHAPE_DETAILS = "There was a problem trying to decrease the size of the background image!";
        public static string
            ERROR_GUI_COULD_NOT_DECREASE_BACKGROUND_SHAPE_TEXT = "Could not decrease size of background image!";

        // _137_
        public static int
            ERROR_GUI_COULD_NOT_INCREASE_BACKGROUND_SHAPE = 1075;
        public static string
            ERROR_GUI_COULD_NOT_INCREASE_BACKGROUND_SHAPE_DETAILS = "There was a problem trying to increase the size of the background image!";
        public static string
            ERROR_GUI_COULD_NOT_INCREASE_BACKGROUND_SHAPE_TEXT = "Could not increase size of background shape";

        // _138_
        public static int
            ERROR_GUI_COULD_NOT_HANDLE_TEXT_EDITING = 1076;
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_TEXT_EDITING_DETAILS = "There was a problem while updating the text!";
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_TEXT_EDITING_TEXT = "Could not handle text update!";

        // _139_
        public static int
            ERROR_GUI_COULD_NOT_SAVE_SCENE = 1077;
        public static string
            ERROR_GUI_COULD_NOT_SAVE_SCENE_DETAILS = "There was a problem trying to save the scene!";
        public static string
            ERROR_GUI_COULD_NOT_SAVE_SCENE_TEXT = "Could not save scene!";

        // _140_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_SCENES_WINDOWS = 1078;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_SCENES_WINDOWS_DETAILS = "There was a problem trying to initialize the scenes container!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_SCENES_WINDOWS_TEXT = "Could not initialize scenes container!";

        // _141_
        public static int
            ERROR_GUI_THERE_IS_ALREADY_AN_ACTIVE_SCENE_OVERWRITE_IT = 1079;
        public static string
            ERROR_GUI_THERE_IS_ALREADY_AN_ACTIVE_SCENE_OVERWRITE_IT_DETAILS = "There is an actie scene on the screen. Press 'Yes' to overwrite the active scene. Or press 'No' to save this scene as a new scene.";
        /// <summary>
        /// In this prompt, 'Yes' overwrites the active scene and 'No' saves the current work as a
        /// new scene. 'No' here does not cancel the save.
        /// </summary>
        public static string
            ERROR_GUI_THERE_IS_ALREADY_AN_ACTIVE_SCENE_OVERWRITE_IT_TEXT = "There is an active scene on the screen. Overwite the active scene?";

        // _142_
        public static int
            ERROR_GUI_COULD_NOT_ACTIVATE_SCENE = 1080;
        public static string
            ERROR_GUI_COULD_NOT_ACTIVATE_SCENE_DETAILS = "There was a problem trying to activate the selected scene!";
        public static string
            ERROR_GUI_COULD_NOT_ACTIVATE_SCENE_TEXT = "Could not activate scene!";

        // _143_
        public static int
            ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE = 1081;
        public static string
            ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE_DETAILS = "Please select only one scene!";
        public static string
            ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE_TEXT = "Please select only one scene!";

        // _144_
        public static int
            ERROR_GUI_AN_EXISTING_SCENE_ALREADY_EXISTS_REPLACE_IT = 1082;
        public static string
            ERROR_GUI_AN_EXISTING_SCENE_ALREADY_EXISTS_REPLACE_IT_DETAILS = "An existing scene already exists. Press 'Yes' to activate the selected scene! Press 'No' to leave the existing scene active!";
        /// <summary>
        /// This prompt has a different meaning: 'Yes' activates the selected scene and 'No' keeps
        /// the existing one active.
        /// </summary>
        public static string
            ERROR_GUI_AN_EXISTING_SCENE_ALREADY_EXISTS_REPLACE_IT_TEXT = "An existing scene already exists. Replace it?";

        ////////////////

        // _145_
        public static int
            ERROR_GUI_THERE_IS_AT_LEAST_ONE_SHAPE_ON_SCREEN_REPLACE_IT = 1083;
        public static string
            ERROR_GUI_THERE_IS_AT_LEAST_ONE_SHAPE_ON_SCREEN_REPLACE_IT_DETAILS = "At least one shape exists on the screen. Press 'Yes' to replace all existing shapes with the selected scene! Press 'No' to keep the existing shapes!";
        public static string
            ERROR_GUI_THERE_IS_AT_LEAST_ONE_SHAPE_ON_SCREEN_REPLACE_IT_TEXT = "Replace existing shapes with selected scene?";

        // _146_
        public static int
            ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED = 1084;
        /// <summary>
        /// The detail text ends with NEWLINE so that shape names and IDs can follow on new lines.
        /// This depends on NEWLINE being initialized before this field; if it were declared after,
        /// it would still be null here and the concatenation would add nothing, since string
        /// concatenation treats null as empty.
        /// </summary>
        public static string
            ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED_DETAILS = "The following shapes could not be found in the usual shapes location/folder or in the favourite shapes location/folder. The following shape names and IDs identify these shapes:" + NEWLINE;
        public static string
            ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED_TEXT = "Some shapes could not be found! Check the details to see which!";


        // _147_
        public static int
            ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE = 1085;
        public static string
            ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE_DETAILS = "You cannot save a scene with no shapes! Please add at least one shape to the scene before saving it!";
        /// <summary>
        /// A scene with no shapes is refused at save time. At least one shape is needed, as the
        /// detail text says.
        /// </summary>
        public static string
            ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE_TEXT = "There are no shapes in this scene!";




        // _148_
        public static int
            ERROR_GUI_COULD_NOT_IMAGE_FORMAT_SELECTION = 1086;
        public static string
            ERROR_GUI_COULD_NOT_IMAGE_FORMAT_SELECTION_DETAILS = "There was a problem trying to initialize the image format selection!";
        public static string
            ERROR_GUI_COULD_NOT_IMAGE_FORMAT_SELECTION_TEXT = "Could not initialize image format selection!";

        // _149_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_SCENE_PROPERTIES_FORM = 1087;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_SCENE_PROPERTIES_FORM_DETAILS = "There was a problem trying to initialize the scene properties window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_SCENE_PROPERTIES_FORM_TEXT = "Could not initialzie scene properties window!";

        // _150_
        public static int
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SCENE_PROPERTIES = 1088;
        public static string
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SCENE_PROPERTIES_DETAILS = "There was a problem trying to save the scene properties!";
        public static string
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SCENE_PROPERTIES_TEXT = "Could not save scene properties!";

        // _151_
        public static int
            ERROR_GUI_PLEASE_PROVIDE_A_SCENE_NAME = 1089;
        public static string
            ERROR_GUI_PLEASE_PROVIDE_A_SCENE_NAME_DETAILS = "You must provide a scene name before saving the scene properties!";
        /// <summary>
        /// A scene name is required before scene properties are saved, just as a shape name is
        /// required for shape properties.
        /// </summary>
        public static string
            ERROR_GUI_PLEASE_PROVIDE_A_SCENE_NAME_TEXT = "Please provide a scene name!";
        //////////////////

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_MODIFY_SCENE_PROPERTIES = 1090;
        public static string
            ERROR_GUI_COULD_NOT_MODIFY_SCENE_PROPERTIES_DETAILS = "There was a problem trying to modify the scene properties!";
        public static string
            ERROR_GUI_COULD_NOT_MODIFY_SCENE_PROPERTIES_TEXT = "Could not modify the scene properties";

        // _152_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_SCENE_CONTROLLER = 1091;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_SCENE_CONTROLLER_DETAILS = "There was a problem trying to initialize the scene controller window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_SCENE_CONTROLLER_TEXT = "Could not initialize scene controller window!";

        // _153_
        public static int
            ERROR_GUI_THE_SELECTED_SCENE_IS_THE_ACTIVE_SCENE_ON_SCREEN = 1092;
        public static string
            ERROR_GUI_THE_SELECTED_SCENE_IS_THE_ACTIVE_SCENE_ON_SCREEN_DETAILS = "The selected scene in the list is the active scene on screen. Press 'Yes' to edit it's properties! Press 'No' to leave the properties of the active scene intact!";
        /// <summary>
        /// When the selected scene is the active one, this prompt offers to edit its properties.
        /// The next triple instead refuses and asks for another scene, with steps for closing the
        /// active scene first.
        /// </summary>
        public static string
            ERROR_GUI_THE_SELECTED_SCENE_IS_THE_ACTIVE_SCENE_ON_SCREEN_TEXT = "The selected scene is the active scene on screen. Do you want to edit its properties?";

        // _154_
        public static int
            ERROR_GUI_THE_SELECTED_SCENE_IS_THE_ACTIVE_SCENE_ON_THE_SCREEN_SELECT_ANOTHER_SCENE = 1093;
        public static string
            ERROR_GUI_THE_SELECTED_SCENE_IS_THE_ACTIVE_SCENE_ON_THE_SCREEN_SELECT_ANOTHER_SCENE_DETAILS = "The selected scene in the list is the active scene on screen. Please select another scene. To edit the properties of the active scene, save any unsaved changes if necessary then close it using the 'Scene' -> 'Close Active Scene' menu option!";
        /// <summary>
        /// This detail text lists the order of steps: save unsaved changes, close the active scene
        /// from the Scene menu, then edit its properties.
        /// </summary>
        public static string
            ERROR_GUI_THE_SELECTED_SCENE_IS_THE_ACTIVE_SCENE_ON_THE_SCREEN_SELECT_ANOTHER_SCENE_TEXT = "The selected scene is the active scene on screen. Please select another scene!";

        // _155_
        public static int
            ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE = 1094;
        public static string
            ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE_DETAILS = "There was a problem trying to close the active screen!";
        public static string
            ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE_TEXT = "Could not close the active scene!";


        // _156_
        public static int
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE = 1095;
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE_DETAILS = "Closing the active scene will close all shapes belonging to it!";
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE_TEXT = "Are you sure you want to close the active scene?";

        // _157_
        public static int
            ERROR_GUI_COULD_NOT_REFRESH_SCENES = 1096;
        public static string
            ERROR_GUI_COULD_NOT_REFRESH_SCENES_DETAILS = "There was a problem trying to refresh the scenes list!";
        public static string
            ERROR_GUI_COULD_NOT_REFRESH_SCENES_TEXT = "Could not refresh scenes!";

        // _158_
        public static int
            ERROR_GUI_COULD_NOT_REMOVE_SCENE = 1097;
        public static string
            ERROR_GUI_COULD_NOT_REMOVE_SCENE_DETAILS = "There was a problem trying to remove the selected scene(s)!";
        public static string
            ERROR_GUI_COULD_NOT_REMOVE_SCENE_TEXT = "Could not remove selected scene(s)!";

        // _159_
        public static int
            ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE = 1098;
        public static string
            ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS = "There are no scenes selected!";
        public static string
            ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_TEXT = "Please select at least one scene!";

        // _5002_
        public static int
            ERROR_GUI_YOUR_SELECTION_CONTAINS_THE_ACTIVE_SCENE_ON_SCREEN = 1099;
        public static string
            ERROR_GUI_YOUR_SELECTION_CONTAINS_THE_ACTIVE_SCENE_ON_SCREEN_DETAILS = "Please make sure your scene selection does not contain the active scene on the screen!";
        /// <summary>
        /// A scene selection must leave out the active scene on screen. The move message further
        /// down reports the same case after the fact, when the active scene was skipped.
        /// </summary>
        public static string
            ERROR_GUI_YOUR_SELECTION_CONTAINS_THE_ACTIVE_SCENE_ON_SCREEN_TEXT = "Please make sure your selection does not contain the active scene on the screen!";

        // _5003_
        public static int
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_SCENES = 1100;
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_SCENES_DETAILS = "Press 'Yes' to delete the selected scenes! Press 'No' to leave them intact!";
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_SCENES_TEXT = "Are you sure you want to delete the selected scenes?";

        /////////////////
        // _5004_
        public static int
            ERROR_GUI_COULD_NOT_ADD_SCENE_TO_FAVOURITE = 1101;
        public static string
            ERROR_GUI_COULD_NOT_ADD_SCENE_TO_FAVOURITE_DETAILS = "There was a problem trying to add the scene(s) to the favourite scene(s) section.";
        public static string
            ERROR_GUI_COULD_NOT_ADD_SCENE_TO_FAVOURITE_TEXT = "Could not add scene(s) to favourites section!";

        // _5005_
        public static int
            ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED = 1102;
        public static string
            ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED_DETAILS = "Your scene(s) selection included the active scene on screen, which was not moved! You can move it only after it is no longer the active scene on the screen! Use the 'Scene' -> 'Close Active Scene' menu option!";
        /// <summary>
        /// This reports that the active scene was left where it was while the rest of the selection
        /// moved. Per the detail text, the active scene can be moved only once it is closed.
        /// </summary>
        public static string
            ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED_TEXT = "Your scene(s) selection included the active scene on screen, which was not moved!";

        // _5006_
        public static int
            ERROR_GUI_COULD_NOT_ADD_SCENE_TO_NORMAL_SCENES = 1103;
        public static string
            ERROR_GUI_COULD_NOT_ADD_SCENE_TO_NORMAL_SCENES_DETAILS = "There was a problem trying to add the selected scene(s) to the regular 'Scene' list!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_SCENE_TO_NORMAL_SCENES_TEXT = "Could not add selected scene(s) to the regular 'Scene' list!";

        // _5007_
        public static int
            ERROR_GUI_COULD_NOT_SHOW_HIDE_SCENE_CONTROLLER = 1104;
        public static string
            ERROR_GUI_COULD_NOT_SHOW_HIDE_SCENE_CONTROLLER_DETAILS = "There was a problem trying to show/hide the scene controller!";
        public static string
            ERROR_GUI_COULD_NOT_SHOW_HIDE_SCENE_CONTROLLER_TEXT = "Could not show/hide the scene controller!";

        // _5008_
        public static int
            ERROR_GUI_COULD_NOT_HANDLE_SCENE_CONTROLLER_OPERATION = 1105;
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_SCENE_CONTROLLER_OPERATION_DETAILS = "There was a problem trying to handle scene controller instruction";
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_SCENE_CONTROLLER_OPERATION_TEXT = "Could not handle scene controller instruction!";

        // _5009_
        public static int
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_OF_THE_SCENE = 1106;
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_OF_THE_SCENE_DETAILS = "Press 'Yes' to generate a new name for this scene! Press 'No' to leave the name unchanged!";
        /// <summary>
        /// Like the shape-name prompt, the GUID here comes from one Guid.NewGuid() call at type
        /// initialization. It stays the same for every showing in a run and differs from the GUIDs
        /// in the other two prompts.
        /// </summary>
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_OF_THE_SCENE_TEXT = "Change the name of the scene to something like: " + Guid.NewGuid().ToString() + "?";

        // _5010_
        public static int
            ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SCENES_FOLDER = 1107;
        public static string
            ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SCENES_FOLDER_DETAILS = "There was a problem trying to open the scenes folder!";
        public static string
            ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SCENES_FOLDER_TEXT = "Could not open scenes folder!";

        // _5011_
        public static int
            ERROR_GUI_COULD_NOT_PUBLISH_SCENE_TO_FACEBOOK = 1108;
        public static string
            ERROR_GUI_COULD_NOT_PUBLISH_SCENE_TO_FACEBOOK_DETAILS = "There was a problem trying to publish scene to Facebook!";
        public static string
            ERROR_GUI_COULD_NOT_PUBLISH_SCENE_TO_FACEBOOK_TEXT = "Could not publish scene to Facebook!";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_GROUPS_AND_FILTER_SELECTION_FORM = 1109;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_GROUPS_AND_FILTER_SELECTION_FORM_DETAILS = "There was a problem trying to initialize the filter and filter groups selection window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_GROUPS_AND_FILTER_SELECTION_FORM_TEXT = "Could not initialize filter and filter groups selection window!";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_HANDLE_SELECTION = 1110;
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_SELECTION_DETAILS = "There was a problem trying to handle filters selection!";
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_SELECTION_TEXT = "Could not handle filters selection!";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS = 1111;
        public static string
            ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS_DETAILS = "There was a problem trying to create the system filters!";
        public static string
            ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS_TEXT = "Could not create system filters!";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_GET_IMAGE_STATISTICS_FOR_SELECTED_IMAGE = 1112;
        public static string
            ERROR_GUI_COULD_NOT_GET_IMAGE_STATISTICS_FOR_SELECTED_IMAGE_DETAILS = "There was a problem trying to get the image statistics for the selected image!";
        public static string
            ERROR_GUI_COULD_NOT_GET_IMAGE_STATISTICS_FOR_SELECTED_IMAGE_TEXT = "Could not get image statistics for selected image!";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_CREATE_COLOR_FILTERS = 1113;
        public static string
            ERROR_GUI_COULD_NOT_CREATE_COLOR_FILTERS_DETAILS = "There was a problem trying to create the color filters!";
        public static string
            ERROR_GUI_COULD_NOT_CREATE_COLOR_FILTERS_TEXT = "Could not create color filters!";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_SHOW_HIDE_COLOR_FILTERS_WINDOW = 1114;
        public static string
            ERROR_GUI_COULD_NOT_SHOW_HIDE_COLOR_FILTERS_WINDOW_DETAILS = "There was a problem trying to handle the colors filters window!";
        public static string
            ERROR_GUI_COULD_NOT_SHOW_HIDE_COLOR_FILTERS_WINDOW_TEXT = "Could not handle color filters window!";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE = 1115;
        public static string
            ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE_DETAILS = "There was a problem trying to duplicate the shape!";
        public static string
            ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE_TEXT = "Could not duplicate shape!";

        // _---_
        public static int
            ERROR_GUI_COLOR_FILTERS_FORM_IS_NOT_VISIBLE = 1116;
        public static string
            ERROR_GUI_COLOR_FILTERS_FORM_IS_NOT_VISIBLE_DETAILS = "You must first make the color filters window visible on screen and then select at least one color filter!";
        /// <summary>
        /// Two conditions are stated in order: the colour filters window must be visible, and then
        /// at least one colour filter must be selected. The next triple covers the second
        /// condition.
        /// </summary>
        public static string
            ERROR_GUI_COLOR_FILTERS_FORM_IS_NOT_VISIBLE_TEXT = "The color filters window is not visible!";

        // _---_
        public static int
            ERROR_GUI_THERE_ARE_NO_FILTERS_SELECTED = 1117;
        public static string
            ERROR_GUI_THERE_ARE_NO_FILTERS_SELECTED_DETAILS = "Please select at least one color filter!";
        public static string
            ERROR_GUI_THERE_ARE_NO_FILTERS_SELECTED_TEXT = "There are no color filters selected!";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_APPLY_ROTATION_FILTER = 1118;
        public static string
            ERROR_GUI_COULD_NOT_APPLY_ROTATION_FILTER_DETAILS = "There was a problem trying to apply rotation filter!";
        public static string
            ERROR_GUI_COULD_NOT_APPLY_ROTATION_FILTER_TEXT = "Could not apply rotation filter!";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_SAVE_IMAGE = 1119;
        public static string
            ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS = "There was a problem trying to save the image!";
        public static string
            ERROR_GUI_COULD_NOT_SAVE_IMAGE_TEXT = "Could not save image";

        // _---_
        public static int
            ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT = 1120;
        public static string
            ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_DETAILS = "This functionality requires a background image to be present!";
        public static string
            ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_TEXT = "There is no background image present!";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_DUPLICATE_SCENE_SUCCESSFULLY = 1121;
        public static string
            ERROR_GUI_COULD_NOT_DUPLICATE_SCENE_SUCCESSFULLY_DETAILS = "There was a problem trying to duplicate scene(s) successfully!";
        public static string
            ERROR_GUI_COULD_NOT_DUPLICATE_SCENE_SUCCESSFULLY_TEXT = "Could not duplicate scene(s) successfully!";

        // _5024_
        public static int
            ERROR_GUI_COULD_NOT_DUPLICATE_SCENES = 1122;
        public static string
            ERROR_GUI_COULD_NOT_DUPLICATE_SCENES_DETAILS = "There was a problem trying to duplicate scene(s)!";
        public static string
            ERROR_GUI_COULD_NOT_DUPLICATE_SCENES_TEXT = "Could not duplicate scene(s)!";

        // _5025_
        public static int
            ERROR_GUI_COULD_NOT_DUPLICATE_CUSTOM_SHAPE = 1123;
        public static string
            ERROR_GUI_COULD_NOT_DUPLICATE_CUSTOM_SHAPE_DETAILS = "There was a problem trying to duplicate the custom shape!";
        public static string
            ERROR_GUI_COULD_NOT_DUPLICATE_CUSTOM_SHAPE_TEXT = "Could not duplicate custom shape!";

        // _5025_
        public static int
            ERROR_GUI_COULD_NOT_HANDLE_PROPERTIES_WINDOW = 1124;
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_PROPERTIES_WINDOW_DETAILS = "There was a problem while trying to handle the properties window!";
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_PROPERTIES_WINDOW_TEXT = "Could not handle properties window!";

        // _5025_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_ELEMENT_PROPERTIES_WINDOW = 1125;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_ELEMENT_PROPERTIES_WINDOW_DETAILS = "There was a problem trying to initialize the properties window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_ELEMENT_PROPERTIES_WINDOW_TEXT = "Could not initialize properties window!";

        // _5025_
        public static int
            ERROR_GUI_COULD_NOT_BROWSE_TO_SELECTED_ADDRESS = 1126;
        public static string
            ERROR_GUI_COULD_NOT_BROWSE_TO_SELECTED_ADDRESS_DETAILS = "There was a problem trying to browse to the selected address!";
        public static string
            ERROR_GUI_COULD_NOT_BROWSE_TO_SELECTED_ADDRESS_TEXT = "Could not browse to selected address!";

        // _5025_
        public static int
            ERROR_GUI_COULD_NO_READ_SCENE = 1127;
        public static string
            ERROR_GUI_COULD_NO_READ_SCENE_DETAILS = "There was a problem trying to read scene file!";
        public static string
            ERROR_GUI_COULD_NO_READ_SCENE_TEXT = "Could not read scene!";

        // _5025_
        public static int
            ERROR_GUI_COULD_NOT_CREATE_SCENE_OBJECT = 1128;
        public static string
            ERROR_GUI_COULD_NOT_CREATE_SCENE_OBJECT_DETAILS = "There was a problem trying to create scene object!";
        public static string
            ERROR_GUI_COULD_NOT_CREATE_SCENE_OBJECT_TEXT = "Could not create scene object!";

        // _5026_
        public static int
            ERROR_GUI_COULD_NOT_COPY_XML_FILE_FOR_SHAPE = 1129;
        public static string
            ERROR_GUI_COULD_NOT_COPY_XML_FILE_FOR_SHAPE_DETAILS = "There was a problem trying to copy the XML file for the shape in the location storage!";
        public static string
            ERROR_GUI_COULD_NOT_COPY_XML_FILE_FOR_SHAPE_TEXT = "Could not copy XML file for shape in local storage!";

        // _5027_
        public static int
            ERROR_GUI_COULD_NOT_OPEN_CONTAINING_FOLDER = 1130;
        public static string
            ERROR_GUI_COULD_NOT_OPEN_CONTAINING_FOLDER_DETAILS = "There was a problem trying to open containing folder!";
        public static string
            ERROR_GUI_COULD_NOT_OPEN_CONTAINING_FOLDER_TEXT = "Could not open containing folder!";

        // _5028_
        public static int
            ERROR_GUI_SHAPE_ALREADY_FOUND_IN_RETRIEVED_LIST_OVERWRITE_IT = 1131;
        public static string
            ERROR_GUI_SHAPE_ALREADY_FOUND_IN_RETRIEVED_LIST_OVERWRITE_IT_DETAILS = "The shape is already found in the 'Retrieved Shape' list. Press 'Yes' to overwrite it. Press 'No' to leave the shape intact!";
        public static string
            ERROR_GUI_SHAPE_ALREADY_FOUND_IN_RETRIEVED_LIST_OVERWRITE_IT_TEXT = "Shape is already found in the 'Retrieved Shape' list. Overwrite it?";

        // _5029_
        public static int
            ERROR_GUI_SHAPE_ALREADY_FOUND_IN_SHAPE_LIST_OVERWRITE_IT = 1132;
        public static string
            ERROR_GUI_SHAPE_ALREADY_FOUND_IN_SHAPE_LIST_OVERWRITE_IT_DETAILS = "The shape is already found in the 'Shape' list. Press 'Yes' to overwrite it. Press 'No' to leave the shape intact!";
        public static string
            ERROR_GUI_SHAPE_ALREADY_FOUND_IN_SHAPE_LIST_OVERWRITE_IT_TEXT = "Shape is already found in the 'Shape' list. Overwrite it?";

        // _---_
        public static int
            ERROR_GUI_COULD_NOT_COPY_SCENE_TO_RETRIEVED_SCENE_FOLDER = 1133;
        public static string
            ERROR_GUI_COULD_NOT_COPY_SCENE_TO_RETRIEVED_SCENE_FOLDER_DETAILS = "There was a problem trying to copy the scene to the 'Retrieved Scene' folder.";
        public static string
            ERROR_GUI_COULD_NOT_COPY_SCENE_TO_RETRIEVED_SCENE_FOLDER_TEXT = "Could not copy scene to 'Retrieved Scenes' folder!";

        // _---_
        public static int
            ERROR_GUI_SCENE_ALREADY_FOUND_IN_RETREIVED_SCENES_OVERWRITE_IT = 1134;
        public static string
            ERROR_GUI_SCENE_ALREADY_FOUND_IN_RETREIVED_SCENES_OVERWRITE_IT_DETAILS = "Scene already found in 'Retrieved Scenes' folder. Do you want to overwrite it with the new scene? Press 'Yes' to overwrite the scene! Press 'No' to leave it intact!";
        public static string
            ERROR_GUI_SCENE_ALREADY_FOUND_IN_RETREIVED_SCENES_OVERWRITE_IT_TEXT = "Scene already found in 'Retrieved Scenes' folder. Overwrite it?";

        // _---_
        public static int
            ERROR_GUI_SHAPE_WITH_SAME_FILE_NAME_ALREADY_FOUND_IN_SHAPE_LIST_OVERWRITE_IT = 1135;
        public static string
            ERROR_GUI_SHAPE_WITH_SAME_FILE_NAME_ALREADY_FOUND_IN_SHAPE_LIST_OVERWRITE_IT_DETAILS = "An existing shape has the same file name as the shape you're trying to write. Press 'Yes' to overwrite it. Press 'No' to leave the existing shape intact!";
        /// <summary>
        /// The shape list and the retrieved shape list each have their own same-file-name prompt.
        /// In both, 'Yes' overwrites the existing shape and 'No' leaves it intact.
        /// </summary>
        public static string
            ERROR_GUI_SHAPE_WITH_SAME_FILE_NAME_ALREADY_FOUND_IN_SHAPE_LIST_OVERWRITE_IT_TEXT = "Shape with the same file name already in list. Overwrite it?";

        // _---_
        public static int
            ERROR_GUI_SHAPE_WITH_SAME_FILE_NAME_ALREADY_FOUND_IN_RETRIEVED_SHAPE_LIST_OVERWRITE_IT = 1136;
        public static string
            ERROR_GUI_SHAPE_WITH_SAME_FILE_NAME_ALREADY_FOUND_IN_RETRIEVED_SHAPE_LIST_OVERWRITE_IT_DETAILS = "An existing shape has the same file name as the shape you're trying to write. Press 'Yes' to overwrite it. Press 'No' to leave the existing shape intact!";
        public static string
            ERROR_GUI_SHAPE_WITH_SAME_FILE_NAME_ALREADY_FOUND_IN_RETRIEVED_SHAPE_LIST_OVERWRITE_IT_TEXT = "Shape with the same file name already in 'Retrieved Shapes' list. Overwrite it?";

        // _5030_
        public static int
            ERROR_GUI_COULD_NOT_READ_SHAPE_SCENE_DESCRIPTOR = 1137;
        public static string
            ERROR_GUI_COULD_NOT_READ_SHAPE_SCENE_DESCRIPTOR_DETAILS = "There was a problem trying to read the shape/scene descriptor!";
        public static string
            ERROR_GUI_COULD_NOT_READ_SHAPE_SCENE_DESCRIPTOR_TEXT = "Could not read shape/scene descriptor.";

        // _5031_
        public static int
            ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_DESCRIPTOR = 1138;
        public static string
            ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_DESCRIPTOR_DETAILS = "There was a problem trying to create the xml document for descriptor!";
        public static string
            ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_DESCRIPTOR_TEXT = "Could not create xml document for descriptor.";

        // _5032_
        public static int
            ERROR_GUI_NUMBER_OF_BYTES_IN_THE_FILE_TO_BROWSE_TO_IS_HIGHER_THAN_SHAPE_SCENE_LIMIT = 1139;
        public static string
            ERROR_GUI_NUMBER_OF_BYTES_IN_THE_FILE_TO_BROWSE_TO_IS_HIGHER_THAN_SHAPE_SCENE_LIMIT_DETAILS = "The file size of the file you're trying to browse to is over the limit. This most likely means that the file is not a valid shape or a scene file.";
        /// <summary>
        /// The size limit referred to here is not a constant in this class. The detail text reads a
        /// file over the limit as most likely not a shape or scene file.
        /// </summary>
        public static string
            ERROR_GUI_NUMBER_OF_BYTES_IN_THE_FILE_TO_BROWSE_TO_IS_HIGHER_THAN_SHAPE_SCENE_LIMIT_TEXT = "The file size is over the accepted limit.";

        // _5033_
        public static int
            ERROR_GUI_COULD_NOT_RETRIEVE_SHAPE_FROM_URL = 1139;
        public static string
            ERROR_GUI_COULD_NOT_RETRIEVE_SHAPE_FROM_URL_DETAILS = "There was a problem trying to retrieve shape from URL.";
        public static string
            ERROR_GUI_COULD_NOT_RETRIEVE_SHAPE_FROM_URL_TEXT = "Could not retrieve shape from URL.";

        // _5034_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_PUBLISH_FORM = 1140;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_PUBLISH_FORM_DETAILS = "There was a problem trying to initialize 'Publish' form.";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_PUBLISH_FORM_TEXT = "Could not initialize 'Publish' form!";

        // _5035_
        public static int
            ERROR_GUI_COULD_NOT_PUBLISH = 1141;
        public static string
            ERROR_GUI_COULD_NOT_PUBLISH_DETAILS = "There was a problem trying to publish.";
        public static string
            ERROR_GUI_COULD_NOT_PUBLISH_TEXT = "Could not publish!";

        // _5036_
        public static int
            ERROR_GUI_PUBLISH_FOLDER_DOES_NOT_EXIST = 1142;
        public static string
            ERROR_GUI_PUBLISH_FOLDER_DOES_NOT_EXIST_DETAILS = "Please select a valid folder where to publish the scene and shape files.";
        /// <summary>
        /// Publishing needs an existing destination folder, and the shape and scene publish
        /// directories need to be empty, as the triples that follow say.
        /// </summary>
        public static string
            ERROR_GUI_PUBLISH_FOLDER_DOES_NOT_EXIST_TEXT = "Publish folder does not exist!";

        // _5037_
        public static int
            ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SHAPES_DIRECTORY = 1143;
        public static string
            ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SHAPES_DIRECTORY_DETAILS = "There was a problem trying to delete a file from the publish directory for shapes. Please make sure there are no files in that directory before publishing.";
        public static string
            ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SHAPES_DIRECTORY_TEXT = "Could not delete file from publish directory for shapes!";

        // _5038_
        public static int
            ERROR_GUI_PUBLISH_DIRECTORY_FOR_SHAPES_IS_NOT_EMPTY_DELETE_ALL_FILES = 1144;
        public static string
            ERROR_GUI_PUBLISH_DIRECTORY_FOR_SHAPES_IS_NOT_EMPTY_DELETE_ALL_FILES_DETAILS = "Press 'Yes' to delete all the files in the publish directory for shapes. Press 'No' to leave the files intact.";
        /// <summary>
        /// In this prompt, 'Yes' deletes every file in the shapes publish directory and 'No' keeps
        /// them. The scenes directory has its own prompt in the next triple.
        /// </summary>
        public static string
            ERROR_GUI_PUBLISH_DIRECTORY_FOR_SHAPES_IS_NOT_EMPTY_DELETE_ALL_FILES_TEXT = "Publish directory for shapes is not empty. Delete all files within?";

        // _5039_
        public static int
            ERROR_GUI_PUBLISH_DIRECTORY_FOR_SCENES_IS_NOT_EMPTY_DELETE_ALL_FILES = 1145;
        public static string
            ERROR_GUI_PUBLISH_DIRECTORY_FOR_SCENES_IS_NOT_EMPTY_DELETE_ALL_FILES_DETAILS = "Press 'Yes' to delete all the files in the publish directory for scenes. Press 'No' to leave the files intact.";
        public static string
            ERROR_GUI_PUBLISH_DIRECTORY_FOR_SCENES_IS_NOT_EMPTY_DELETE_ALL_FILES_TEXT = "Publish directory for scenes is not empty. Delete all files within?";

        // _5040_
        public static int
            ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SCENES_DIRECTORY = 1146;
        public static string
            ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SCENES_DIRECTORY_DETAILS = "There was a problem trying to delete a file from the publish directory for scenes. Please make sure there are no files in that directory before publishing.";
        public static string
            ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SCENES_DIRECTORY_TEXT = "Could not delete file from publish directory for scenes!";

        // _5041_
        public static int
            ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SHAPES_WHICH_SHARE_THE_SAME_NAME = 1147;
        public static string
            ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SHAPES_WHICH_SHARE_THE_SAME_NAME_DETAILS = "Before publishing, please make sure that the shapes you're going to publish do not have the same file name! This is because the shapes will be published in a single folder.";
        /// <summary>
        /// The detail text gives the reason for the rule: shapes are published into a single
        /// folder, so two with the same file name would collide.
        /// </summary>
        public static string
            ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SHAPES_WHICH_SHARE_THE_SAME_NAME_TEXT = "There are at least two shapes which share the same name!";

        // _5042_
        public static int
            ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SCENES_WITH_THE_SAME_FOLDER_NAME = 1148;
        public static string
            ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SCENES_WITH_THE_SAME_FOLDER_NAME_DETAILS = "Before publishing, please make sure that the scenes you're going to publish have different folder names!";
        /// <summary>
        /// Scenes are checked by folder name rather than file name. Two scenes with the same folder
        /// name are refused before publishing.
        /// </summary>
        public static string
            ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SCENES_WITH_THE_SAME_FOLDER_NAME_TEXT = "There are at least two scenes which share the same folder name!";

        // _5043_
        public static int
            ERROR_GUI_PUBLISH_FAILED = 1149;
        public static string
            ERROR_GUI_PUBLISH_FAILED_DETAILS = "An error occurred while publishing. Publish failed!";
        public static string
            ERROR_GUI_PUBLISH_FAILED_TEXT = "Publish failed!";

        // _5044_
        public static int
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES = 1150;
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_DETAILS = "Press 'Yes' to arrange all shapes. Press 'No' to leave them as they are.";
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_TEXT = "Are you sure you want to arrange all shapes?";

        // _5045_
        public static int
            ERROR_GUI_COULD_NOT_TAKE_SNAPSHOT_FROM_UNDER_THE_SHAPE = 1151;
        public static string
            ERROR_GUI_COULD_NOT_TAKE_SNAPSHOT_FROM_UNDER_THE_SHAPE_DETAILS = "There was a problem trying to get a snapshot from under this shape!";
        public static string
            ERROR_GUI_COULD_NOT_TAKE_SNAPSHOT_FROM_UNDER_THE_SHAPE_TEXT = "Could not take a snapshot from under this shape!";

        // _5046_
        public static int
            ERROR_GUI_COULD_NOT_TAKE_SCREEN_SNAPSHOT_AND_ASSIGN_IT_AS_BACKGROUND_IMAGE = 1152;
        public static string
            ERROR_GUI_COULD_NOT_TAKE_SCREEN_SNAPSHOT_AND_ASSIGN_IT_AS_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to take a screen snapshot and assign it to the background image!";
        public static string
            ERROR_GUI_COULD_NOT_TAKE_SCREEN_SNAPSHOT_AND_ASSIGN_IT_AS_BACKGROUND_IMAGE_TEXT = "Could not take screen snapshot and assign it to background image!";

        // _5047_
        public static int
            ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD = 1153;
        public static string
            ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_DETAILS = "There was a problem trying to save the image to the Clipboard!";
        public static string
            ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_TEXT = "Could not save image to Clipboard!";

        // _5048_
        public static int
            ERROR_GUI_COULD_NOT_OPEN_SHAPE_FILE = 1154;
        public static string
            ERROR_GUI_COULD_NOT_OPEN_SHAPE_FILE_DETAILS = "There was a problem trying to open the shape file!";
        public static string
            ERROR_GUI_COULD_NOT_OPEN_SHAPE_FILE_TEXT = "Could not open shape file!";

        // _5049_
        public static int
            ERROR_GUI_COULD_NOT_OPEN_SCENE_FILE = 1155;
        public static string
            ERROR_GUI_COULD_NOT_OPEN_SCENE_FILE_DETAILS = "There was a problem trying to open the scene file!";
        public static string
            ERROR_GUI_COULD_NOT_OPEN_SCENE_FILE_TEXT = "Could not open scene file!";

        // _5050_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_THE_WINDOWS_FORMS_TOOLBOX_WINDOW = 1156;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_THE_WINDOWS_FORMS_TOOLBOX_WINDOW_DETAILS = "There was a problem trying to initialize the Windows Forms Control ToolBox!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_THE_WINDOWS_FORMS_TOOLBOX_WINDOW_TEXT = "Could not initialize the Windows Forms Control ToolBox!";

        // _5051_
        public static int
            ERROR_GUI_COULD_NOT_SHOW_WINFORMS_TOOLBOX_WINDOW = 1157;
        public static string
            ERROR_GUI_COULD_NOT_SHOW_WINFORMS_TOOLBOX_WINDOW_DETAILS = "There was a problem trying to show the Windows Forms Toolbox!";
        public static string
            ERROR_GUI_COULD_NOT_SHOW_WINFORMS_TOOLBOX_WINDOW_TEXT = "Could not show the Windows Forms Toolbox!";

        // _5052_
        public static int
            ERROR_GUI_COULD_NOT_ADD_CONTROL_TO_SHAPE = 1158;
        public static string
            ERROR_GUI_COULD_NOT_ADD_CONTROL_TO_SHAPE_DETAILS = "There was a problem trying to add the control to the selected shape!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_CONTROL_TO_SHAPE_TEXT = "Could not add control to selected shape!";

        // _5053_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_THE_CONTROL_PROPERTIES_WINDOW = 1159;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_THE_CONTROL_PROPERTIES_WINDOW_DETAILS = "There was a problem trying to initialize the 'Control Properties' window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_THE_CONTROL_PROPERTIES_WINDOW_TEXT = "Could not initialize the 'Control Properties' window!";

        // _5054_
        public static int
            ERROR_GUI_COULD_NOT_ARRANGE_CONTROLS = 1160;
        public static string
            ERROR_GUI_COULD_NOT_ARRANGE_CONTROLS_DETAILS = "There was a problem trying to arrange the controls!";
        public static string
            ERROR_GUI_COULD_NOT_ARRANGE_CONTROLS_TEXT = "Could not arrange controls!";

        // _5055_
        public static int
            ERROR_GUI_COULD_NOT_REMOVE_CONTROL = 1161;
        public static string
            ERROR_GUI_COULD_NOT_REMOVE_CONTROL_DETAILS = "There was a problem trying to remove the control!";
        public static string
            ERROR_GUI_COULD_NOT_REMOVE_CONTROL_TEXT = "Could not remove control!";

        // _5056_
        public static int
            ERROR_GUI_COULD_NOT_BRING_TO_FRONT = 1162;
        public static string
            ERROR_GUI_COULD_NOT_BRING_TO_FRONT_DETAILS = "There was a problem trying to bring the control to front.";
        public static string
            ERROR_GUI_COULD_NOT_BRING_TO_FRONT_TEXT = "Could not bring control to front!";

        // _5057_
        public static int
            ERROR_GUI_COULD_NOT_SEND_TO_BACK = 1163;
        public static string
            ERROR_GUI_COULD_NOT_SEND_TO_BACK_DETAILS = "There was a problem trying to send the control to back.";
        public static string
            ERROR_GUI_COULD_NOT_SEND_TO_BACK_TEXT = "Could not send control to back!";

        // _5058_
        public static int
            ERROR_GUI_COULD_NOT_COPY_CONTROL = 1164;
        public static string
            ERROR_GUI_COULD_NOT_COPY_CONTROL_DETAILS = "There was a problem trying to copy the control.";
        public static string
            ERROR_GUI_COULD_NOT_COPY_CONTROL_TEXT = "Could not copy control!";

        // _5059_
        public static int
            ERROR_GUI_COULD_NOT_PASTE_CONTROL = 1165;
        public static string
            ERROR_GUI_COULD_NOT_PASTE_CONTROL_DETAILS = "There was a problem trying to paste the control.";
        public static string
            ERROR_GUI_COULD_NOT_PASTE_CONTROL_TEXT = "Could not paste control!";

        // _5060_
        public static int
            ERROR_GUI_COULD_NOT_CUT_CONTROL = 1166;
        public static string
            ERROR_GUI_COULD_NOT_CUT_CONTROL_DETAILS = "There was a problem trying to cut the control.";
        public static string
            ERROR_GUI_COULD_NOT_CUT_CONTROL_TEXT = "Could not cut control!";

        // _5061_
        public static int
            ERROR_GUI_COULD_NOT_ENABLE_CONTROL = 1167;
        public static string
            ERROR_GUI_COULD_NOT_ENABLE_CONTROL_DETAILS = "There was a problem trying to enable the control.";
        public static string
            ERROR_GUI_COULD_NOT_ENABLE_CONTROL_TEXT = "Could not enable control!";

        // _5062_
        public static int
            ERROR_GUI_COULD_NOT_DISABLE_CONTROL = 1168;
        public static string
            ERROR_GUI_COULD_NOT_DISABLE_CONTROL_DETAILS = "There was a problem trying to disable the control.";
        public static string
            ERROR_GUI_COULD_NOT_DISABLE_CONTROL_TEXT = "Could not disable control!";

        // _5063_
        public static int
            ERROR_GUI_COULD_NOT_ENABLE_ALL_CONTROLS = 1169;
        public static string
            ERROR_GUI_COULD_NOT_ENABLE_ALL_CONTROLS_DETAILS = "There was a problem trying to enable all controls.";
        public static string
            ERROR_GUI_COULD_NOT_ENABLE_ALL_CONTROLS_TEXT = "Could not enable all controls";

        // _5064_
        public static int
            ERROR_GUI_COULD_NOT_DISABLE_ALL_CONTROLS = 1170;
        public static string
            ERROR_GUI_COULD_NOT_DISABLE_ALL_CONTROLS_DETAILS = "There was a problem trying to disable all controls.";
        public static string
            ERROR_GUI_COULD_NOT_DISABLE_ALL_CONTROLS_TEXT = "Could not disable all controls";

        // _5065_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_GATHER_IMAGES_WINDOW = 1171;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_GATHER_IMAGES_WINDOW_DETAILS = "There was a problem trying to initialize the form for gathering images!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_GATHER_IMAGES_WINDOW_TEXT = "Could not initialize form for gathering images!";

        // _5066_
        public static int
            ERROR_GUI_COULD_NOT_START_NAVIGATION_TO_SELECTED_ADDRESS = 1172;
        public static string
            ERROR_GUI_COULD_NOT_START_NAVIGATION_TO_SELECTED_ADDRESS_DETAILS = "There was a problem starting navigation to selected address! Please verify that the URL is valid!";
        public static string
            ERROR_GUI_COULD_NOT_START_NAVIGATION_TO_SELECTED_ADDRESS_TEXT = "Could not start navigation to selected address!";

        // _5067_
        public static int
            ERROR_GUI_COULD_NOT_GET_IMAGE_CONTENT_FROM_IFRAME = 1173;
        public static string
            ERROR_GUI_COULD_NOT_GET_IMAGE_CONTENT_FROM_IFRAME_DETAILS = "There was a problem trying to get image content from IFrame!";
        public static string
            ERROR_GUI_COULD_NOT_GET_IMAGE_CONTENT_FROM_IFRAME_TEXT = "Could not get image content from IFrame";

        // _5068_
        public static int
            ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES = 1174;
        public static string
            ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES_DETAILS = "Could not navigate to selected address correctly!";
        public static string
            ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES_TEXT = "Could not navigate to selected address!";

        // _5069_
        public static int
            ERROR_GUI_COULD_NOT_CLEAR_CONTAINERS = 1175;
        public static string
            ERROR_GUI_COULD_NOT_CLEAR_CONTAINERS_DETAILS = "There was a problem to remove all containers!";
        public static string
            ERROR_GUI_COULD_NOT_CLEAR_CONTAINERS_TEXT = "Could not remove all containers!";

        // _5070_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_CONTAINER_CONTROL = 1176;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_CONTAINER_CONTROL_DETAILS = "There was a problem trying to initialize the Container control!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_CONTAINER_CONTROL_TEXT = "Could not initialize container control!";

        // _5071_
        public static int
            ERROR_GUI_COULD_NOT_SELECT_FILTER = 1177;
        public static string
            ERROR_GUI_COULD_NOT_SELECT_FILTER_DETAILS = "Could not select filter!";
        public static string
            ERROR_GUI_COULD_NOT_SELECT_FILTER_TEXT = "Could not select filter!";

        // _5072_
        public static int
            ERROR_GUI_COULD_NOT_ARRANGE_CONTAINERS = 1178;
        public static string
            ERROR_GUI_COULD_NOT_ARRANGE_CONTAINERS_DETAILS = "There was a problem trying to arrange the containers!";
        public static string
            ERROR_GUI_COULD_NOT_ARRANGE_CONTAINERS_TEXT = "Could not arrange containers!";

        // _5073_
        public static int
            ERROR_GUI_COULD_NOT_CLOSE_TAB = 1179;
        public static string
            ERROR_GUI_COULD_NOT_CLOSE_TAB_DETAILS = "There was a problem trying to close the tab!";
        public static string
            ERROR_GUI_COULD_NOT_CLOSE_TAB_TEXT = "Could not close tab!";

        // _5074_
        public static int
            ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES = 1180;
        public static string
            ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_DETAILS = "There was a problem trying to save all images!";
        public static string
            ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_TEXT = "Could not save all images!";

        // _5075_
        public static int
            ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS = 1181;
        public static string
            ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS_DETAILS = "There was a problem trying to save all image!";
        public static string
            ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS_TEXT = "Could not save all images!";

        // _5076_
        public static int
            ERROR_GUI_COULD_NOT_REMOVE_CONTAINER = 1182;
        public static string
            ERROR_GUI_COULD_NOT_REMOVE_CONTAINER_DETAILS = "There was a problem trying to remove the container!";
        public static string
            ERROR_GUI_COULD_NOT_REMOVE_CONTAINER_TEXT = "Could not remove container!";

        // _5077_
        public static int
            ERROR_GUI_COULD_NOT_GATHER_IMAGES = 1183;
        public static string
            ERROR_GUI_COULD_NOT_GATHER_IMAGES_DETAILS = "There was a problem trying to gather the images from the provided source!";
        public static string
            ERROR_GUI_COULD_NOT_GATHER_IMAGES_TEXT = "Could not gather images!";

        // _5078_
        public static int
            ERROR_GUI_COULD_NOT_ADD_ALL_IMAGES_TO_A_SHAPE = 1184;
        public static string
            ERROR_GUI_COULD_NOT_ADD_ALL_IMAGES_TO_A_SHAPE_DETAILS = "There was a problem trying to add the images to new shapes!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_ALL_IMAGES_TO_A_SHAPE_TEXT = "Could not add images to new shapes!";

        // _5079_
        public static int
            ERROR_GUI_COULD_NOT_ADD_IMAGE_TO_SHAPE = 1185;
        public static string
            ERROR_GUI_COULD_NOT_ADD_IMAGE_TO_SHAPE_DETAILS = "There was a problem trying to add the image to a new shape!";
        public static string
            ERROR_GUI_COULD_NOT_ADD_IMAGE_TO_SHAPE_TEXT = "Could not add image to a new shape!";

        // _5080_
        public static int
            ERROR_GUI_TRIAL_VERSION_ONLY_THE_FIRST_SEVEN_SHAPES_ARE_SHOWN = 1186;
        public static string
            ERROR_GUI_TRIAL_VERSION_ONLY_THE_FIRST_SEVEN_SHAPES_ARE_SHOWN_DETAILS = "Trial version: Only the first 7 shapes are shown!";
        /// <summary>
        /// The limit of 7 shapes appears only in this text. Its _TEXT and _DETAILS are identical.
        /// </summary>
        public static string
            ERROR_GUI_TRIAL_VERSION_ONLY_THE_FIRST_SEVEN_SHAPES_ARE_SHOWN_TEXT = "Trial version: Only the first 7 shapes are shown!";

        // _5081_
        public static int
            ERROR_GUI_PUBLISHED_SUCCESSFULLY = 1187;
        public static string
            ERROR_GUI_PUBLISHED_SUCCESSFULLY_DETAILS = "Published successfully! Please check your destination folder you have selected for publishing!";
        /// <summary>
        /// Despite the ERROR_ prefix, this triple reports success. It shows that these codes also
        /// cover plain information messages.
        /// </summary>
        public static string
            ERROR_GUI_PUBLISHED_SUCCESSFULLY_TEXT = "Published successfully! Please check your folder!";

        // _5082_
        public static int
            ERROR_GUI_COULD_NOT_LOAD_ALL_SCENES_SEE_DETAILS = 1188;
        /// <summary>
        /// As with the missing-shapes message, NEWLINE is appended so that scene names can follow
        /// on their own lines. The same holds for the shapes version in the next triple.
        /// </summary>
        public static string
            ERROR_GUI_COULD_NOT_LOAD_ALL_SCENES_SEE_DETAILS_DETAILS = "Could not load the following scenes: " + NEWLINE;
        public static string
            ERROR_GUI_COULD_NOT_LOAD_ALL_SCENES_SEE_DETAILS_TEXT = "Could not load all scenes. See details section!";

        // _5083_
        public static int
            ERROR_GUI_COULD_NOT_LOAD_ALL_SHAPES_SEE_DETAILS = 1189;
        /// <summary>
        /// The trailing NEWLINE relies on the same declaration order as above. NEWLINE must be set
        /// before this initializer runs, or the text ends without a line break.
        /// </summary>
        public static string
            ERROR_GUI_COULD_NOT_LOAD_ALL_SHAPES_SEE_DETAILS_DETAILS = "Could not load the following shapes: " + NEWLINE;
        public static string
            ERROR_GUI_COULD_NOT_LOAD_ALL_SHAPES_SEE_DETAILS_TEXT = "Could not load all shapes!";

        // _5084_
        public static int
            ERROR_GUI_COULD_NOT_SET_UP_SHAPES_VIEW = 1190;
        public static string
            ERROR_GUI_COULD_NOT_SET_UP_SHAPES_VIEW_DETAILS = "The panel on which you've just clicked should contain all default shapes but there was a problem setting them up!";
        public static string
            ERROR_GUI_COULD_NOT_SET_UP_SHAPES_VIEW_TEXT = "Could not set up all shapes!";


        // _5085_
        public static int
            ERROR_GUI_COULD_NOT_RESIZE_BACKGROUND_IMAGE = 1191;
        public static string
            ERROR_GUI_COULD_NOT_RESIZE_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to resize the background image!";
        public static string
            ERROR_GUI_COULD_NOT_RESIZE_BACKGROUND_IMAGE_TEXT = "Could not resize background image!";


        // _5086_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_DRAWING_TOOLBOX = 1192;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_DRAWING_TOOLBOX_DETAILS = "There was a problem trying to initialize the Drawing Toolbox!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_DRAWING_TOOLBOX_TEXT = "Could not initialize the Drawing Toolbox!";

        // _5087_
        public static int
            ERROR_GUI_COULD_NOT_APPLY_GRADIENT = 1193;
        public static string
            ERROR_GUI_COULD_NOT_APPLY_GRADIENT_DETAILS = "There was a problem trying to apply the gradient!";
        public static string
            ERROR_GUI_COULD_NOT_APPLY_GRADIENT_TEXT = "Could no apply gradient!";

        // _5088_
        public static int
            ERROR_GUI_COULD_NOT_CLOSE_GRADIENT_MARKERS = 1194;
        public static string
            ERROR_GUI_COULD_NOT_CLOSE_GRADIENT_MARKERS_DETAILS = "There was a problem trying to close the selected gradient markers!";
        public static string
            ERROR_GUI_COULD_NOT_CLOSE_GRADIENT_MARKERS_TEXT = "Could no close selected gradient markers";

        // _5089_
        public static int
            ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING = 1195;
        public static string
            ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING_DETAILS = "In order to draw on a shape you have to first press the 'Start Drawing On Shape(s)' button!";
        /// <summary>
        /// This _TEXT repeats its _DETAILS. The text states an order to keep: the
        /// drawing-permission button must be pressed before drawing on a shape is accepted.
        /// </summary>
        public static string
            ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING_TEXT = "In order to draw on a shape you have to first press the 'Start Drawing On Shape(s)' button!";

        // _5090_
        public static int
            ERROR_GUI_BITMAP_SIZE_IS_GRATER_THAN_THE_MAXIMUM_ALLOWED = 1195;
        public static string
            ERROR_GUI_BITMAP_SIZE_IS_GRATER_THAN_THE_MAXIMUM_ALLOWED_DETAILS = "The scene image size would be grater than the maximum allowed. The maximum size allowed is of 32766 pixels for either the width or the height.";
        /// <summary>
        /// The limit, 32766 pixels for either the width or the height, is written only into the
        /// detail text above. It is not a separate constant, so changing it means editing that
        /// string.
        /// </summary>
        public static string
            ERROR_GUI_BITMAP_SIZE_IS_GRATER_THAN_THE_MAXIMUM_ALLOWED_TEXT = "The scene image size would be grater than the maximum allowed.";


        //////////////////////////

        // _5091_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_FULL_SCENE_MAP = 1196;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_FULL_SCENE_MAP_DETAILS = "There was a problem trying to initialize the scene map window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_FULL_SCENE_MAP_TEXT = "Could not initialize the scene map window!";

        // _5092_
        public static int
            ERROR_GUI_COULD_NOT_REFRESH_SCENE_MAP = 1197;
        public static string
            ERROR_GUI_COULD_NOT_REFRESH_SCENE_MAP_DETAILS = "There was a problem trying refresh the scene map!";
        public static string
            ERROR_GUI_COULD_NOT_REFRESH_SCENE_MAP_TEXT = "Could not refresh scene map!";

        // _5093_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_ALL_CONTROLS_WINDOW = 1198;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_ALL_CONTROLS_WINDOW_DETAILS = "There was a problem trying to initialize the 'All Controls' window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_ALL_CONTROLS_WINDOW_TEXT = "Could not initialize the 'All Controls' window!";

        // _5094_
        public static int
            ERROR_GUI_COULD_NOT_SWITCH_VISIBILITY_FOR_COLLAPSIBLE_PANELS = 1199;
        public static string
            ERROR_GUI_COULD_NOT_SWITCH_VISIBILITY_FOR_COLLAPSIBLE_PANELS_DETAILS = "There was a problem trying to switch visibility for all collapsible panels!";
        public static string
            ERROR_GUI_COULD_NOT_SWITCH_VISIBILITY_FOR_COLLAPSIBLE_PANELS_TEXT = "Could not switch visibility for collapsible panels!";

        // _5095_
        public static int
            ERROR_GUI_THE_SHAPE_IS_NOW_OPENED_FOR_EDITING_IN_THE_CREATE_SHAPES_TAB = 1200;
        public static string
            ERROR_GUI_THE_SHAPE_IS_NOW_OPENED_FOR_EDITING_IN_THE_CREATE_SHAPES_TAB_DETAILS = "The shape is now opened for editing in the 'Create Shapes' tab!";
        /// <summary>
        /// This triple reports a state change rather than a failure: the shape is now open in the
        /// 'Create Shapes' tab. Its _TEXT and _DETAILS are the same.
        /// </summary>
        public static string
            ERROR_GUI_THE_SHAPE_IS_NOW_OPENED_FOR_EDITING_IN_THE_CREATE_SHAPES_TAB_TEXT = "The shape is now opened for editing in the 'Create Shapes' tab!";

        // _5096_
        public static int
            ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM = 1201;
        public static string
            ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM_DETAILS = "There was a problem trying to link 'Magnifier' window to mouse movement!";
        public static string
            ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM_TEXT = "Could not link 'Magnifier' window to mouse movement!";

        // _5097_
        public static int
            ERROR_GUI_COULD_NOT_STOP_MAGNIFIER_FORM = 1202;
        public static string
            ERROR_GUI_COULD_NOT_STOP_MAGNIFIER_FORM_DETAILS = "There was a problem trying to unlink 'Magnifier' window from mouse movement!";
        public static string
            ERROR_GUI_COULD_NOT_STOP_MAGNIFIER_FORM_TEXT = "Could not unlink 'Magnifier' window from mouse movement!";

        // _5098_
        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW = 1203;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_DETAILS = "There was a problem trying to initialize the 'Magnifier' window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_TEXT = "Could not initialize the 'Magnifier' window!";

        #endregion


// for setting the background image in Create Shapes tab
        public enum SET_BACKGROUND_IMAGE { DIANA, COLORPRO, IMAGE_FILTER_PRO, FAST_WHOIS, CLIPSTORY, LINE_READER, 
            /// <summary>
            /// The enum numbers its ten members 0 to 9 in listed order. The members on the previous
            /// line are 0 to 5 and those here are 6 to 9. A field never assigned reads as the first
            /// member.
            /// </summary>
            WINDOW_NUDGER, DOMAINE_EXTRACTOR_BASIC, WEBSITE_STYLER, SCREEN_DIVIDER
        }

        // for divider unit
        public enum DIVIDER_UNIT { PIXELS, CENTIMETERS, INCHES, MILLIMETERS, CUSTOM_UNIT }
        // needed when interpreting divider unit values for pixels -> divider unit -> pixels
        public enum UNIT_OF_MEASUREMENT_INTERPRETATION { FLOOR, LESSTHAN5FLOOR_GREATERISCEIL, CEIL }


        // Needed for setting if the already created shape is a predefined type of shape of 
        // a type of shape defined by a point group
        public enum SHAPE_FORM_HAS_THIS_SHAPE_TYPE
        {
            /// <summary>
            /// PREDEFINED is 0, so a field of this type that is never assigned reads as PREDEFINED,
            /// not DEFINED_BY_POINTS.
            /// </summary>
            PREDEFINED,
            DEFINED_BY_POINTS
        }

        // Enum for call commands from the main form.
        //
        // Needed in order to easily call forms from methods from the class which provides
        // methods that initializes commands for the main forms. 
        //
        // In order to add new comand for the main form, then you have to add a new wnumeration
        // member of this enumeration, add a method for that specific comand in the class that
        // provides commands for the main form, write the logic for that comand and make sure 
        // that comand is called from the main menu command, also make sure you add a keyboard
        // command for that comand in the formSettings
        public enum CALL_COMMAND_FROM_MAIN
        {
            /// <summary>
            /// The twenty commands number 0 for TOOLTIPS through 19 for CLEAR_ALL_SHAPES. If
            /// keyboard settings or menus keep the number rather than the name, adding a command
            /// anywhere but the end shifts every later command.
            /// </summary>
            TOOLTIPS,
            PUBLISH,
            DRAWING_TOOLBOX,
            WINDOWS_FORMS_CONTROLS,
            IMAGE_FILTERS,
            SCENE_CONTROLER,
            IMAGE_ROTATOR,
            SETTINGS_WINDOW,
            LICENSE_WINDOW,
            FORUM,
            CONTACT_AND_HELP,
            QUIT,
            SAVE_SCENE_AS_IMAGE,
            TAKE_SCREENSHOT_BASED_ON_SHAPE,
            ENTER_TEXT,
            FULL_MAP,
            MAGNIFIER,
            QUICK_COLOR_PICKER,
            COLOR_PICKER,
            /// <summary>
            /// CLEAR_ALL_SHAPES is last at 19. A command appended after it gets 20 and leaves all
            /// existing values unchanged.
            /// </summary>
            CLEAR_ALL_SHAPES
        }

        // Values which indicate where a scene is placed when it is loaded.
        public enum LOAD_SCENES_TYPE
        {
            /// <summary>
            /// NORMAL_SCENES 0, FAVOURITE_SCENES 1 and RETRIEVED_SCENES 2 are in the same positions
            /// as DUPLICATE_MODE's SCENES, FAVOURITE_SCENES and RETRIEVED_SCENES. In
            /// SCENE_PROPERTIES_MODE, NONE takes 0 and pushes the same three to 1, 2 and 3, so a
            /// cast by number between that enum and these two lands one place off.
            /// </summary>
            NORMAL_SCENES,
            FAVOURITE_SCENES,
            RETRIEVED_SCENES
        }


        // this is used for initializing the form with properties in SHAPES mode, if it's in
        // RETURIEVED SHAPES MODE or BIG SHAPES MODE
        public enum SHAPE_PROPERTIES_MODE { SHAPES, BIG_SHAPES, RETRIEVED_SHAPES }

        // this is used for initializing the scene propertie window in:
        // NORMAL SCENE MODE or FAVOURITE SCENES MODE or RETRIEVED SCENE MODE
        public enum SCENE_PROPERTIES_MODE { NONE, NORMAL_SCENE, FAVOURITE_SCENES, RETRIEVED_SCENES }

        // which scenes container the scenes being duplicated belong to
        public enum DUPLICATE_MODE { SCENES, FAVOURITE_SCENES, RETRIEVED_SCENES }

        // direction in which a scene is moved
        public enum SCENE_MOVEMENT_MODE
        {
            /// <summary>
            /// NONE is 0 and is the default. The four straight directions take 1 to 4 in the order
            /// north, west, south, east, and the diagonals take 5 to 8 in the order north-west,
            /// north-east, south-east, south-west.
            /// </summary>
            NONE,
            NORTH,
            WEST,
            SOUTH,
            EAST,
            NORTH_WEST,
            NORTH_EAST,
            SOUTH_EAST,
            SOUTH_WEST
        }


        // which type of gradient drawing user selected
        public enum DRAW_GRADIENT_OF_THIS_TYPE { LINEAR, RECTANGULAR, CIRCULAR, FULL_CIRCULAR } // for drawing gradient shapes

        // which containers/images to consider when you're using one of the tools in ChangePixelPropertiesWindow
        // that is, for the selected region, or outside selected region, or for all regions, or outside all regions
        public enum MAKE_SHAPE_FROM_PICTURE_CONSIDER_THIS_REGION
        { CURRENT_REGION, ALL_REGIONS, OUTSIDE_CURRENT_REGION, OUTSIDE_ALL_REGIONS } 

        // same as above but for another control
        public enum RETRIEVE_COLORS_FROM
        { CURRENT_REGION, OUTSIDE_CURRENT_REGION, ALL_REGIONS, OUTSIDE_ALL_REGIONS }

        // needed when saving scene as image, which scene image (from which container)
        // to be saved to file
        public enum SAVE_SCENE_AS_IMAGE
        { SCENE_NAME, DESKTOP_OR_USER_DEFINED, SELECT_FILE_NAME, FACEBOOK_PUBLISH, FACEBOOK_PUBLISH_PNG }

        /// <summary>
        /// USER_DEFINED_LIST is 0 and SCENE is 1. A field never assigned reads as
        /// USER_DEFINED_LIST.
        /// </summary>
        public enum ADD_SHAPE_TO { USER_DEFINED_LIST, SCENE } // either of those two

          // needed when saving background image, this value tells if to save original background image
        // of filtered one
        public enum SAVE_BACKGROUND_IMAGE_MODE
        {
            /// <summary>
            /// The first three members, 0 to 2, name an image to save. The last three, 3 to 5, add
            /// _TO_CLIPBOARD to the same three in the same order, so adding 3 maps each file mode
            /// to its clipboard twin. Example: FILTERED (1) goes to FILTERED_TO_CLIPBOARD (4).
            /// </summary>
            ORIGINAL,
            FILTERED,
            FILTERED_WITH_REGION_AND_TRANSPARENCY_KEY,
            ORIGINAL_TO_CLIPBOARD,
            FILTERED_TO_CLIPBOARD,
            FILTERED_WITH_REGION_AND_TRANSPARENCY_KEY_TO_CLIPBOARD
        }

        // explains where the image holder is being used
        // for background image or for image element.
        public enum IMAGE_HOLDER_BELONGS_TO
        {
            /// <summary>
            /// NONE is 0, so an image holder that was never assigned belongs to neither the create
            /// shapes form nor an element.
            /// </summary>
            NONE,
            CREATE_SHAPES_FORM, // it belongs to create shapes form
            ELEMENT_DRAGGER  // it belongs to an element
        }

        // states the hardness drawing tip
        public enum DRAWING_SHAPE
        {
            /// <summary>
            /// CIRCLE is 0 and SQUARE is 1. These match the circle and square halves of DRAWING_TIP
            /// below, where circles take 0 to 7 and squares take 8 to 15.
            /// </summary>
            CIRCLE,
            SQUARE
        }

        // states the exact drawing tip used for drawing on objects
        public enum DRAWING_TIP
        {
            /// <summary>
            /// The sixteen tips follow a fixed layout: value = 8 for square + 4 for empty + size,
            /// where size runs small 0, medium 1, big 2, extra big 3. Example: BIG_EMPTY_SQUARE is
            /// 8 + 4 + 2 = 14, and MEDIUM_FILLED_CIRCLE is 0 + 0 + 1 = 1. Reordering the members
            /// breaks this arithmetic.
            /// </summary>
            SMALL_FILLED_CIRCLE, // drawing tip for drawing a small filled circle
            MEDIUM_FILLED_CIRCLE,// drawing tip for drawing a medium filled circle
            BIG_FILLED_CIRCLE, // drawing tip for drawing a big filled circle
            EXTRA_BIG_FILLED_CIRCLE, // drawing tip for drawing an extra big filled circle
            SMALL_EMPTY_CIRCLE, // drawing tip for drawing a small empty circle
            MEDIUM_EMPTY_CIRCLE, // drawing tip for drawing a medium empty circle
            BIG_EMPTY_CIRCLE, // drawing tip for drawing a big empty circle
            EXTRA_BIG_EMPTY_CIRCLE, // drawing tip for drawing an extra big empty circle
            SMALL_FILLED_SQUARE, // drawing tip for drawing a small filled square
            MEDIUM_FILLED_SQUARE, // drawing tip for drawing a medium filled square
            BIG_FILLED_SQUARE, // drawing tip for drawing a big filled square
            EXTRA_BIG_FILLED_SQUARE, // drawing tip for drawing an extra big filled square
            SMALL_EMPTY_SQUARE, // drawing tip for drawing a small empty square
            MEDIUM_EMPTY_SQUARE, // drawing tip for drawing a medium empty square
            BIG_EMPTY_SQUARE, // drawing tip for drawing a big empty square
            /// <summary>
            /// EXTRA_BIG_EMPTY_SQUARE is 8 + 4 + 3 = 15, the highest tip value.
            /// </summary>
            EXTRA_BIG_EMPTY_SQUARE // drawing tip for drawing an extra big empty square
        }

        // states the way images are converted from 32bpp_ARGB or 24bps_RGB to 8bpp
        public enum METHODS_FOR_IMAGE_CONVERSION_TO_8BPP
        {
            /// <summary>
            /// This is the only member, so it has value 0 and is also the default of the type. A
            /// field of this enum that is never assigned already holds it.
            /// </summary>
            AForge_GrayScale
        }

        // the two options that are taken into consideration when the image is converted to 8bpp
        // pixel format, this is the first of the two
        // states that the image is either left holder none, if it has 8bpp_indexed already or converted to 24bpp
        // before converting it to 8bpp_indexes on the next conversion step
        // the next possibility in the sequence is for the image to be directly converted from 32bpp_ARGB to
        // 8bpp_indexed and another possibility is to be left the way it was already - 8bpp_indexed (when converting from 8bpp images)
        public enum CONVERT_TO_8BPP_PIXEL_FORMAT_STATE
        {
            /// <summary>
            /// NONE is 0 and is the default. The two-step conversion member is 1.
            /// </summary>
            NONE,
            CONVERT_TO_24BPP_THEN_TO_8BPP_PIXEL_FORMAT
        }

        // states to which method the grayscale property of the CreateShapesForm is set to,
        // this is the grayscale method which is applied to the image before it is displayed on the CreateShapesForm
        public enum GRAYSCALE_TYPE
        {
            /// <summary>
            /// GRAYSCALE_SYSTEM 0, GRAYSCALE_BT709 1, GRAYSCALE_RMY 2 and GRAYSCALE_Y 3 come in the
            /// same order as the filter keys GRAYSCALE, GRAYSCALEBT709, GRAYSCALERMY and
            /// GRAYSCALEY. The default is GRAYSCALE_SYSTEM.
            /// </summary>
            GRAYSCALE_SYSTEM,
            GRAYSCALE_BT709,
            GRAYSCALE_RMY,
            GRAYSCALE_Y
        }

        // states whether the region being set in the create shapes window is an ellipse or an arc
        public enum CREATE_SHAPES_SETTING_REGION_TO
        {
            /// <summary>
            /// ELLIPSE is 0 and the default; ARC is 1.
            /// </summary>
            ELLIPSE,
            ARC
        }


        // Move to scenes from:
        // States where to move shapes and where from.
        public enum MOVE_TO_SCENE_FROM
        {
            /// <summary>
            /// FAVOURITES is 0 and RETRIEVED is 1. In MOVE_SCENE_TO_FAVOURITES_FROM below,
            /// RETRIEVED_SCENES is also 1, while 0 there means CUSTOM_SCENES rather than
            /// favourites.
            /// </summary>
            FAVOURITES,
            RETRIEVED
        }

        // States where to move scene FROM, states from which part of the program (which scenes container)
        // one is moving scenes from, to the FAVORITES scenes.
        public enum MOVE_SCENE_TO_FAVOURITES_FROM
        {
            CUSTOM_SCENES,
            RETRIEVED_SCENES
        }

        /// <summary>
        /// OPEN_SCENE_FILE_USING and OPEN_SHAPE_FILE_USING list the same three members in the same
        /// order: DEFAULT 0, NOTEPAD 1, WORDPAD 2. A cast by number from one to the other keeps the
        /// same meaning.
        /// </summary>
        public enum OPEN_SCENE_FILE_USING
        {
            DEFAULT,
            NOTEPAD,
            WORDPAD
        }

        public enum OPEN_SHAPE_FILE_USING
        {
            DEFAULT,
            NOTEPAD,
            WORDPAD
        }

        // the channels (red, green, blue) that replace the red, green and blue channels of an image, in this order
        public enum REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS
        {
            /// <summary>
            /// The 27 members count in base 3 with R = 0, G = 1 and B = 2 across the three letters.
            /// So value = 9·first + 3·second + third. Example: GBR = 1·9 + 2·3 + 0 = 15. RRR is 0
            /// and the default value of the type.
            /// </summary>
            RRR,
            RRG,
            RRB,
            RGR,
            RGG,
            /// <summary>
            /// RGB is 0·9 + 1·3 + 2 = 5. It is the member where each channel keeps its own source,
            /// and it lines up with the RED_GREEN_BLUE filter key.
            /// </summary>
            RGB,
            RBR,
            RBG,
            RBB,
            GRR,
            GRG,
            GRB,
            GGR,
            GGG,
            GGB,
            GBR,
            GBG,
            GBB,
            BRR,
            BRG,
            BRB,
            /// <summary>
            /// BGR is 2·9 + 1·3 + 0 = 21. It puts the three source channels in reverse order.
            /// </summary>
            BGR,
            BGG,
            BGB,
            BBR,
            BBG,
            /// <summary>
            /// BBB is 2·9 + 2·3 + 2 = 26, the last of 3 × 3 × 3 = 27 members. Adding a member after
            /// it would break the one-to-one match with the 27 three-colour filter keys.
            /// </summary>
            BBB
        }
    }
}
