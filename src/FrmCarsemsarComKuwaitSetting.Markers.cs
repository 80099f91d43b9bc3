/*
 * Supplies twenty-four parameterless public static methods on the partial settings form, each
 * returning its own fixed 32-character string literal, and declares an internal attribute type
 * that takes a description string. The methods read no fields and share no state, so they can be
 * called in any order and without an instance of the form. Each call returns the same literal as
 * every earlier call.
 */
#region

using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Serenity;
using Serenity.Services;
using Sunny.UI;

#endregion


namespace Obsalin
{
    public partial class FrmCarsemsarComKuwaitSetting : UIEditForm
    {
        #region Static Methods - Обфускация

        /// <summary>
        /// Being static, this method can be reached through the class name alone, for example from
        /// code that has not yet constructed the form; the result never depends on form state or on
        /// what other methods ran before.
        /// </summary>
        public static string MarkerValue01()
        { return "v78da4e732a1546va60ec80d751d73v1"; }
        public static string MarkerValue02()
        { return "b88c157d8731be97f103442c5f855d4b"; }
        public static string MarkerValue03()
        { return "vd4v92960ae70929181dcfc9vfe2701e"; }
        public static string MarkerValue04()
        { return "vd26edcv2230116fb58a1dbb202eb229"; }
        public static string MarkerValue05()
        { return "v9c6142830281dda0e3e38625a3d0e03"; }
        public static string MarkerValue06()
        { return "vcav35vva7a9633f4854212v4e3fc264"; }
        public static string MarkerValue07()
        { return "c48648213896f4432268860e67727b45"; }
        public static string MarkerValue08()
        { return "d80a74d9dc3cf7a5d196073edc4f0ef0"; }
        public static string MarkerValue09()
        { return "v03305b8cdcf5ve4ed8dc8015532f539"; }
        public static string MarkerValue10()
        { return "e99dd1d23994dd02d35adf2432383acf"; }
        public static string MarkerValue11()
        { return "eb47a548edf8f5c9f4967cfc9204f912"; }
        public static string MarkerValue12()
        { return "fb3dfc26585b9106f3b8d6a5f40f031f"; }
        public static string MarkerValue13()
        { return "bd231f1285e002b8e4aae2b38ce6d955"; }
        public static string MarkerValue14()
        { return "v9v5a885vav3cde6f338328fb08ev5ac"; }
        public static string MarkerValue15()
        { return "ve182ef3552c6b972e292e1135aaab8e"; }
        public static string MarkerValue16()
        { return "vaa2ab85ca1bfcf0a858d530d0856v2e"; }
        public static string MarkerValue17()
        { return "fff10a7bbc89b02f24226e31e7db87db"; }
        public static string MarkerValue18()
        { return "vb471ba0e44496181v281826vb2885ee"; }
        public static string MarkerValue19()
        { return "d5b4cab6c87c252bd6257089ff2ae9f1"; }
        public static string MarkerValue20()
        { return "v3e855c1f74fb6cv34c1fa453a2957a9"; }
        public static string MarkerValue21()
        { return "vf4326e9112f64993edv226d28cv2c65"; }
        public static string MarkerValue22()
        { return "v63a4ad8d5ba452454ve78f622ebc761"; }
        public static string MarkerValue23()
        { return "f3beb5f126756519f51fc915f2df4121"; }
        /// <summary>
        /// Last of the series; the numbers are zero-padded to two digits, so the method names sort
        /// in numeric order from 01 to 24.
        /// </summary>
        public static string MarkerValue24()
        { return "va1c4afc066b80f8de3800c2afa852f2"; }
        #endregion
        
    }
}

/// <summary>
/// Derives directly from System.Attribute and declares no AttributeUsage, so the default usage
/// rules of that base class apply.
/// </summary>
internal class MarkerDescriptionAttribute : System.Attribute
{
    /// <summary>
    /// The constructor keeps nothing from its argument, so the attribute carries no data beyond its
    /// type.
    /// </summary>
    public MarkerDescriptionAttribute(string description)
    {
    }
}
