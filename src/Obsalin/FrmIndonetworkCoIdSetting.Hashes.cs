/*
 * Extends the settings form's partial class with 24 public static methods that take no arguments
 * and each return one fixed 32-character hexadecimal string literal. They read and change no
 * state, so they can be called in any order, at any time, and without a form instance. The using
 * directives at the top serve the whole partial class; the members shown here rely on none of
 * them.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Windows.Forms;
using Newtonsoft.Json;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
        /// <summary>
        /// Each method is an expression-bodied static member, so it builds and keeps nothing: every
        /// call returns the same literal. C# interns string literals, so repeated calls give the
        /// very same string object. Editing a literal changes the value for every caller, and
        /// renaming a method breaks every caller that uses it by name.
        /// </summary>
        public static string a801a51a1fa1ce769a6562edda4aa82a() => "cdb47a8e6a3202c4a3ba6f67447dfc43";
        public static string e25a39a4668eced1e13c42b121daff4b() => "eb5c10b7d1edae2d80d3cbbda2030a95";
        public static string ed583afd1b8d89b27311adc7be3cec81() => "fd186aaeb5a55036670cc276f04bfbad";
        public static string eeefee12efe64983e37e268695de4d5e() => "a8b0758436554c8e3d0c26981f40a1ac";
        public static string b49167ad718139c5360257a91aece2cb() => "e00e29b5cebc7905c9b876eee12a252a";
        public static string ed532e25b59cd9cbf34a8a243e585e55() => "ec3187b7868ee518ff71f6096cd507a3";
        public static string e3ebb881c18baaded62ffb824fe47a16() => "ebc14b7eeeb189efa313a0ee8acae913";
        public static string e06e1e573764d7a39a01b5edfece4037() => "ebbe3a59e7505380b39628c032cb5ee6";
        public static string ed2f510f9d6a00177ef1e912c1a27ba6() => "d5e20a2b604df82eedd1bda211e52e05";
        public static string e68b01ad9d581a98785898e18851f0d8() => "e9e47714cf152194cce8ff1f2de24fa2";
        public static string eaeee3f7be9dfa9d7f43ca9fedaebd2f() => "eed69999981461ae1688cad3e35e0100";
        public static string e04b4df2d203f2c8bfad8904b478eb49() => "f4cf4c6c1edb09b93b2f053db2f72920";
        public static string e64b8074dc4b8334ea652bfe498f5e0d() => "ee762fc0467b27bfa59e3d928e08c8d9";
        public static string e34836e4b600eb5e2290d5d8c631e150() => "e8e16e62c782dae5c0976ca2d9c9583d";
        public static string eac02f23a1949cea13ee42ec5759e1e4() => "e3ff44f9e9ce7dde40dc9ef518bcd1f4";
        public static string c6a86cdcc07a98d89ffd19e47f651419() => "e04249edabd8e966d02ca740a15c219f";
        public static string efee5e19fd3e9b79bc4eea4f9679a64c() => "e1eaf8e5ad18f8ae71ea8d9f75379f2d";
        public static string e01edcd24c3de10eb40d90b9e3b55e4a() => "f93fa1df648bef19e763c7d8a0eacba4";
        public static string ef839152ac853dcfba48ebaa8ce0da80() => "c12deb76fa348a0a759ea505dda809ba";
        public static string af336f7de5ca8bd15d2455909245f36d() => "b5e0f0720b2cde0b27f72ffb19532c04";
        public static string e29b1211020373cdce3b9b8ca0e12188() => "ea1ec52438e23e92eb108b38d3029fe6";
        public static string e3d6317f6472a335d220fbe1a7ec9614() => "b7a228daa62a932b2c91c1171c2e8856";
        public static string ee65eb8432036d35a16081fc27154535() => "fc2df79a2f6d9887a2253f2e3569fc60";
        public static string efe5e633ec5adffba18e73a5de3e79ea() => "ee40333f522f13902e0ae0c2ea0dfea1";
    }
}
