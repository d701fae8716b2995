/*
 * Holds seventeen text values for one record, each in a private field exposed through a get/set
 * property that stores and returns the value unchanged. Nothing is validated or converted, so
 * null, empty or non-numeric text passes straight through and callers parse what they need.
 */
using System;
using System.Windows.Forms;

namespace App.Records
{
    /// <summary>
    /// Field-based serialization writes the private field names, not the property names, so
    /// renaming any backing field breaks reading data saved before the rename.
    /// </summary>
    [Serializable]
    public class RecordBundle
    {
        /// <summary>
        /// Even the coordinate-like values are kept as strings; a value such as "12.5" stays text
        /// until a caller converts it.
        /// </summary>
        private string dJZnumBJ;
        public string Primary
        {
            get { return dJZnumBJ; }
            set { dJZnumBJ = value; }
        }

        private string dJZnumH;
        public string Height
        {
            get { return dJZnumH; }
            set { dJZnumH = value; }
        }

        private string dJZnumX;
        public string PositionX
        {
            get { return dJZnumX; }
            set { dJZnumX = value; }
        }

        private string dJZnumY;
        public string PositionY
        {
            get { return dJZnumY; }
            set { dJZnumY = value; }
        }

        private string dJZnumXx;
        public string OffsetX
        {
            get { return dJZnumXx; }
            set { dJZnumXx = value; }
        }

        private string dJZnumYy;
        public string OffsetY
        {
            get { return dJZnumYy; }
            set { dJZnumYy = value; }
        }

        /// <summary>
        /// BoundsCode/Bound, BoundsCode2/Bound2 and BoundsCode3/Bound3 form three parallel pairs
        /// with no link between them; setting one pair leaves the others untouched.
        /// </summary>
        private string dJZnumBC;
        public string BoundsCode
        {
            get { return dJZnumBC; }
            set { dJZnumBC = value; }
        }

        private string dJZnumB;
        public string Bound
        {
            get { return dJZnumB; }
            set { dJZnumB = value; }
        }

        private string dJZnumBC2;
        public string BoundsCode2
        {
            get { return dJZnumBC2; }
            set { dJZnumBC2 = value; }
        }

        private string dJZnumB2;
        public string Bound2
        {
            get { return dJZnumB2; }
            set { dJZnumB2 = value; }
        }

        private string dJZnumBC3;
        public string BoundsCode3
        {
            get { return dJZnumBC3; }
            set { dJZnumBC3 = value; }
        }

        private string dJZnumB3;
        public string Bound3
        {
            get { return dJZnumB3; }
            set { dJZnumB3 = value; }
        }

        private string dJZnumQ;
        public string Quality
        {
            get { return dJZnumQ; }
            set { dJZnumQ = value; }
        }

        /// <summary>
        /// Renaming the public property wuSBRname changes what every caller uses, while its field
        /// name sBRname is what serialized data depends on.
        /// </summary>
        private string sBRname;
        public string wuSBRname
        {
            get { return sBRname; }
            set { sBRname = value; }
        }

        private string hDxndSCL;
        public string ScaleFactor
        {
            get { return hDxndSCL; }
            set { hDxndSCL = value; }
        }

        private string hDxndJKL;
        public string ExtraKey
        {
            get { return hDxndJKL; }
            set { hDxndJKL = value; }
        }

        /// <summary>
        /// As with every other property, a null FallbackText is stored and returned as null; no
        /// default text is substituted.
        /// </summary>
        private string hDxndFXKZCS;
        public string FallbackText
        {
            get { return hDxndFXKZCS; }
            set { hDxndFXKZCS = value; }
        }
    }
}
