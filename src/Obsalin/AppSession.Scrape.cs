/*
 * Adds scrape settings to the shared AppSession class: a long run of static, argument-free methods
 * that each return a constant string literal, plus the Target, URL-profile, result-item and
 * per-page interval properties, and two constructors. Both constructors chain into the
 * three-argument constructor with a new AppSettings. The longer one then copies its category,
 * target, image, debug, interval and limit arguments into the session.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Obsalin
{
    // Helper untuk menyimpan snapshot data tiap source
    public partial class AppSession
    {
        /// <summary>
        /// Each of these static methods returns the same literal on every call and reads no session
        /// state, so calling them needs no AppSession instance.
        /// </summary>
        public static string eccebe7eb68c0b57827f45e4b49d9488() => "ed362ba2860306d0c8cb02fe6f89e1e2";
        public static string c9fa28b63a0a5eb4d971d8ef7a12156a() => "e484055cdc77f763a0b8447922a37f8b";

        public static string e518ea199d46cea19f9ca4507f6e9843() => "e0aaf0d14923435650a02c13cfe702fe";
        public static string ed52fea86599755f9e5fd2bf29c43744() => "c881f6f6d24271563c0828304fa0965a";

        public static string c1fc6c1ba888e71a74a14f075b747075() => "e561968fa92b99b1a0aa593c09a616e3";
        public static string e5b8de9353ef3a2d3a3cdd63eefede33() => "e9f118e27ea61cfdf14e4a94dec3041a";

        public static string bde960292f4abddd769745206ca5f743() => "e580e1c9b84ed8bb3f08c946bfe5dbfe";
        public static string e25ec840eb096d4c0a0dd189eaf0985a() => "a1993ec84637bf76e8cc2afbd1d1bb50";

        public static string e2ec307de69b0b294cc06ec629beebc4() => "ece640ee0cd8bb96f39df1628a93693a";
        public static string e11be4e6457e4b7d7b6b509c6baabae7() => "e56fb171a5e254741f3df0c71e3bd111";

        public static string bed98f51338cb196d782010e04e0abf9() => "ec163e964d598e38435f18fe48aab147";
        public static string fd1235b1200a1379be284b19ced9099d() => "b6e02780728ad52ab59bb6a1226e3897";

        public static string db98d8cdc8425c4cd603903ca5068701() => "e61e3ce39ce8b86bbb5196efa0738ef3";
        public static string e25cdeaaa1debfbef6b0c01ea65c34cf() => "ecefb5c4070b5b46b980407f118c68f2";

        public static string fc86b8560f84ea8a91e3d23daaafe7be() => "e6ee47c201f7f82c07e62c4ee6f8f926";
        public static string e4d18a2af0ca3ee44fae1a106e4f63b1() => "a9ac89498c3c15e936e4eaccda79feb2";

        public static string ecb5481e89cf16a56250e42ab3499af0() => "e72c83046760838eb31461b42d9d8d31";
        public static string e96885b25fba111659b91871d2f42b80() => "f780283e5737df22ccb93b9fa3ae0ba6";

        public static string c2c6a030ff52ab48e523f377f5e98295() => "e548b71ad939b7dace19f85e77c2d4c1";
        public static string e49127876b230eebe8c19d636271ccdf() => "e4e98f060c7ed5d2d27207590290247f";
        public static string acc8274db226cf32b45ecba556a4de2c() => "acd815d1f05e6615adb292c4c1668c92";
        public static string ed8009dbe6585e419c79b4128b58ec4d() => "ef708cb37d352e8d16a3de965e105316";
        public static string e01a0c03417463ddb1e2bea44ad742c8() => "e5cf6400541b4e69acfaaf8e1cdf99aa";
        public static string ec734dc3f43493ac1480a4a5debda4a5() => "eb039c1fe686ce0a5cdf1b32b18e8add";
        public static string ee4ecd3a404f73fd7cecd503f4f5a3b3() => "e296d4c85caf923a932fee0310e66cb0";
        public static string f5c4e895e3a342908298a73104cf0710() => "ebef7154dae3593f7eb99e9eec5aee3c";
        public static string e3e2d36e7c6739d30c61afa2fcc061ee() => "e19477493468402a4fef9dec62128b12";
        public static string bb66cc1226ab534c2039803f28c66012() => "e8ecdfdd39d23ccf2be0772e1e09a856";
        public static string eb7ecaeee232b2be36b14d779fae7dc4() => "e11714962d9ced1dee6fc0877785ebcd";
        public static string e1c6cc624b70ca4bc212ee42c7ed6ea1() => "e987fce12bac52e2ee1e3e008f1d3385";
        public static string e48a16599114c2b142dfbbe69baefff5() => "cc045b63e60774774684ddcda85a9e5d";
        public static string ee3eb3136b095b108fde11eccbc0ec9e() => "ccbb616a5e4ec07f055cd9aa572361e7";
        public static string e9d2c07a96ed52ee481effe47eab5bfc() => "b55af856e7f6dfde3bc0f5b647e04873";
        public static string ee71efade530bb6e6e25efea07d0e343() => "efcd8a757d4e838aad9e877898c14507";
        public static string cc7acf79ce2ed00cec95fcaa5154cedb() => "e49ad336579f34644e2a67cef3b4576b";
        public static string eb863de24105181ff5eaeabd55c5b356() => "e1dae3fdf8f923ae33f290dc82a5f3e5";
        public static string e41ef70b31aac0ee06e471c0f6613ba4() => "f4c95073896a80d013926c255385390c";
        public static string e5589eca50ec1b71d521d50e625cfb11() => "dd758a206d0a65efaefd52ef15f67869";
        public static string e1826e4abaed8e25a2fee913ed69044e() => "eafd723b5e968effe54d64fbf2f954ba";
        public static string ad79fcc597844df1cc558faa2b3b1594() => "e4437c627eedbf2180e6d8e8ca56e6a6";
        public static string e8fdefba8e9e4bee8b7ac9a317d36d55() => "e7a545ea637f5b604a32e44f85f66ac2";
        public static string ec78f8e120b25b13ccc2f989559035c4() => "e14f5be8798b55f8ef8d97d8a0c520e0";
        public static string a5b3177487acea5d803b504b202154ba() => "ed8bc3cde7c99697e8d99068f60e823f";
        public static string b0b530ff881ee8903f4e69c0fa1bc7a3() => "de332b9970cf021c935b1346262118ea";
        public static string ed122e4ab81abcaab27cdeab5018ce85() => "cc8da9121f8ecc7fd6a00990220b4e1d";
        public static string eeb77d92d4a37e7264fe96e697db7860() => "fb1b3c6edf44030760b7cedfe65e7969";
        public static string ba9f550bce6735b5083a88b341c3193a() => "b532a696e1a336e1f22ba5326c4feb1f";
        public static string c1eda6b3cda05066258d90791a049842() => "e58cfd85e8eaaaee2ec4e886d544efef";
        public static string edc9e73b900ed4cba3f4748cde8ea355() => "e16e1f4ad7031579eefc0b7b9ae6cdee";
        public static string e21a0117c3b38b3b1d90afe9fed74bcc() => "ee867da689454ecdee91a07dca8ea91e";
        public static string daa52ed005b6d622e85bd7109237a5b1() => "f6d14072c3ae75d5c08fb851ab835766";
        public static string e3fdcee4fde329d61dde6d0a28fbf88d() => "e89fb049011dd80e56da9eee3a9f557c";
        public static string e4c7e1a99fe5513715f39989e32bfc59() => "e20ee5ee679a6eefeb02605f2ea0d06c";
        public static string e861e1d744ae9e32ef34ee9cd2751f1f() => "d54b3f0a6aa362734d9aa7a17cb9f564";
        public static string cce9cfac5717e4168de0107f9736d259() => "e9f8ebff1a517f7b50ece7ab7aff4ed7";
        public static string d72fb58210099bddcb96ec541dbdcd23() => "e0b384e2606d687b5cec35221c8a207a";
        public static string f3599d647cd3ee01bd166ab4808226ab() => "cb20743654964ca52106353c489a67f7";
        public static string e0602fb1de1d9e0ef9014c28980ea42a() => "c3bd45ba4ffbddb7688e49c77c1412a2";
        public static string e8513b05970a8587a6caac1078e6df0a() => "e9eba935f50e97972544f792ee8c26a5";
        public static string f27b9e93608249848cf5ced8d23ff1b9() => "edeb7bc520946665a00e7d25ce3013fd";
        public static string e5be6aba562a08304605851f020f72e3() => "e3d46fb19b84dcfec0ffbe5e7f7ee644";
        public static string d9bd1c810b3576a598be490cdf957bae() => "e2e68068bc0abefae2fefa99b26a85ec";
        public static string e0e1fd7dc3b61dd74ea71ada970925b1() => "e496ee25f5bb3ec9e251ed438d84af35";
        public static string e7b2512ac850092f2ee200a7962ca931() => "efc4a1356902ec43c55fc9a8b4d48615";
        public static string ee2aac22e1fdeeed446f5200cea60aab() => "e3131b6190b4a5cb8e563936b434a2d4";
        public static string efe166e5efde8a5de97f48c5eca7124b() => "e66256e411ef6399527e8176ed35ce23";
        public static string e305802bb25b42e33e74601b2eedf373() => "e1cc39aadde2e620808df12ec79c6a10";
        public static string a061e8d22e03a6862ddf29674c89ba43() => "c142ceca6a16b404e4f4dcad9847b155";
        public static string b9a2021e0e7f0452d85aedced375715f() => "e73a2e5cf57b9bdee6dbb1b2efff8b57";
        public static string e7e3fe4e03f2de2c7e8f58e4bae278d8() => "e51ea10a6b978701fbeee9599017abe0";
        public static string e1c65e21603c29d9eedfddd94bf1e601() => "eb566d8e5fb63e19512b5abea645040b";
        public static string eae84f85c91772b070703e4173fcbeca() => "e479331d988555a0f44ed280a980f7e2";
        public static string e59519aeacdba6eef614fa0dd1cf7ca1() => "ea45e4ecfc509707e0dbdf920e25a6c3";
        public static string e5a243d7bfd5f3fb8bd4e7001bee4573() => "b9204443b3f706a7a323c42f6833b92e";
        public static string d652abbdff508ac3dfea0822484515ea() => "d4c8baab074586e1f46d7fce8bdcd516";
        public static string e3e4b383ee6acbbbcf0eb64a67158478() => "edae2d1a213fdf2ce69f5d708debe7e9";
        public static string bed43bd367a04333b69c6d17de5badc8() => "e8a9e50b22cb29605983e639b02d20b9";
        public static string e49e427011e0fe4fefefd0bc9e2e012c() => "f41385d9ccf4e98402e3d4473c2891da";
        public static string dc8c0fc84a68855f1331713ea5916ebd() => "b646acdbc0e06d1899aced8a1c35aa3f";
        public static string e45e74284e5033b032aa1bc0b1ce8c41() => "ece0e4445cae05bdd18e8eb114c734bc";
        public static string e4fa8bd5ff57bdc0ea7e62ac24e5aa7d() => "ed4ed5b271728bb40e9f454a665c8129";
        public static string eee8ba479d45feda56a24c2b444bd854() => "e70200da2618e4ac4d3912f4d892b667";
        public static string e9d666935885412bb9f0aa85045be23b() => "e171f1b23e3103aeeefe1e86efbd7cfa";
        public static string e46f806b51a3a565e2eea1fe0e305dc3() => "ec55752c418f658728a2167ff5254040";
        public static string cba3dd271fa5b43aaf5bb611d9f71d4c() => "f7ed7159f4b85e208993996d2e237119";
        public static string e3c42e6e1f0ec7141453b1d1d9cf5eab() => "ee9abeb4c1beecabce205411bdef9501";
        public static string e4212d2796f4d8f8649e625c87cfece2() => "ee34e50054172ccfa4a6269b964c276e";
        public static string eef738e3de2bde77affe7a41ef6b5cc7() => "e1582bc094ce9ab1be7c80bfdc5f20ef";
        public static string e5292bad321280014e7ac9b3119807eb() => "ed5e5b4a3a6e17160ed0cb2546cf4ee5";
        public static string e4240b785b2c4aefe3eee41925747f30() => "e9e622fad048e7b8df9ae80a0d86d105";
        public static string e96b322ef8019cb288d69402b9de9de8() => "e276cd57320bedbb227390b462e9ed7c";
        public static string ae51b412fbd78ccb185dfc20db3f7c55() => "f2d826aae4d7bcdfedb1d7dce56d924b";
        /// <summary>
        /// Set only by the longer constructor in this file.
        /// </summary>
        public string Target { get; set; }
        /// <summary>
        /// Both lists start out as empty lists rather than null, so items can be added to them
        /// directly.
        /// </summary>
        public List<string> MyUrlProfiles { get; set; } = new List<string>();
        public List<int> ResultItemList2 { get; set; } = new List<int>();
        /// <summary>
        /// Filled from intervalPerPage by the longer constructor.
        /// </summary>
        public int IntervalPerPage { get; set; }

        /// <summary>
        /// The parameterless form passes empty code and category and a new AppSettings to the
        /// three-argument constructor.
        /// </summary>
        public AppSession() : this("", "", new AppSettings())
        {
        }

        /// <summary>
        /// Only category, target, isLoadImage, isDebug, intervalPerPage and targetLimit are copied
        /// in this body; code and category also go to the chained constructor.
        /// </summary>
        public AppSession(string code, string category, string target, bool isLoadImage, bool isDebug, int intervalPerPage, int maxPage, int maxScroll, int delay, int targetLimit)
            : this(code, category, new AppSettings())
        {
            // Category is assigned again after the chained constructor has run, so this argument
            // is what the property holds afterwards.
            Category = category;
            Target = target;
            IsLoadImage = isLoadImage;
            IsDebug = isDebug;
            IntervalPerPage = intervalPerPage;
            TargetLimit = targetLimit;
        }
    }
}
