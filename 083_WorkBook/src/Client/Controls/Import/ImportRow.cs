namespace WorkBook.Client.Controls.Import
{
    using System.Collections.Generic;

    /// <summary>
    ///     The import row.
    /// </summary>
    public class ImportRow
    {

        /// <summary>
        /// Gets the value of the row item
        /// </summary>
        /// <param name="index">The index of the item.</param>
        /// <returns>The item value.</returns>
        public object GetField(int index)
        {
            // Reading past the fifty slots returns null instead of throwing. A negative index
            // still throws from the list indexer.
            if (index >= this.DataList.Count)
            {
                return null;
            }
            return this.DataList[index];
        }

        /// <summary>
        /// Sets the value to the row item
        /// </summary>
        /// <param name="index">The index of the item.</param>
        /// <param name="value">The value of the item</param>
        public void SetField(int index, object value)
        {
            // Writes at an index of 50 or more are silently ignored, so extra columns vanish. A
            // negative index throws.
            if (index >= this.DataList.Count)
            {
                return;
            }
            this.DataList[index] = value;
        }

        /// <summary>
        /// The data list
        /// </summary>
        public List<object> DataList = new List<object>();

        /// <summary>
        /// Create a new Import Row with 50 field for information
        /// </summary>
        public ImportRow()
        {
            // All fifty slots are filled with null up front. The indexers and the FieldN
            // properties rely on this and would throw on a shorter list.
            for (var i = 0; i < 50; i++)
            {
                this.DataList.Add(null);
            }
        }

        /// <summary>
        ///     Gets or sets the field 1.
        /// </summary>
        public object Field1 {
            get 
            { 
                // Each FieldN maps to slot N-1. For example, Field1 is slot 0 and Field50 is slot
                // 49.
                return this.DataList[0]; 
            }
            set 
            {
                // Writing here is the same as SetField(0, value). Both change the shared DataList.
                this.DataList[0] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 2.
        /// </summary>
        public object Field2 {
            get 
            { 
                return this.DataList[1]; 
            }
            set 
            {
                this.DataList[1] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 3.
        /// </summary>
        public object Field3 {
            get 
            { 
                return this.DataList[2]; 
            }
            set 
            {
                this.DataList[2] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 4.
        /// </summary>
        public object Field4 {
            get 
            { 
                return this.DataList[3]; 
            }
            set 
            {
                this.DataList[3] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 5.
        /// </summary>
        public object Field5 {
            get 
            { 
                return this.DataList[4]; 
            }
            set 
            {
                this.DataList[4] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 6.
        /// </summary>
        public object Field6 {
            get 
            { 
                return this.DataList[5]; 
            }
            set 
            {
                this.DataList[5] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 7.
        /// </summary>
        public object Field7 {
            get 
            { 
                return this.DataList[6]; 
            }
            set 
            {
                this.DataList[6] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 8.
        /// </summary>
        public object Field8 {
            get 
            { 
                return this.DataList[7]; 
            }
            set 
            {
                this.DataList[7] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 9.
        /// </summary>
        public object Field9 {
            get 
            { 
                return this.DataList[8]; 
            }
            set 
            {
                this.DataList[8] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 10.
        /// </summary>
        public object Field10 {
            get 
            { 
                return this.DataList[9]; 
            }
            set 
            {
                this.DataList[9] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 11.
        /// </summary>
        public object Field11 {
            get 
            { 
                return this.DataList[10]; 
            }
            set 
            {
                this.DataList[10] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 12.
        /// </summary>
        public object Field12 {
            get 
            { 
                return this.DataList[11]; 
            }
            set 
            {
                this.DataList[11] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 13.
        /// </summary>
        public object Field13 {
            get 
            { 
                return this.DataList[12]; 
            }
            set 
            {
                this.DataList[12] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 14.
        /// </summary>
        public object Field14 {
            get 
            { 
                return this.DataList[13]; 
            }
            set 
            {
                this.DataList[13] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 15.
        /// </summary>
        public object Field15 {
            get 
            { 
                return this.DataList[14]; 
            }
            set 
            {
                this.DataList[14] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 16.
        /// </summary>
        public object Field16 {
            get 
            { 
                return this.DataList[15]; 
            }
            set 
            {
                this.DataList[15] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 17.
        /// </summary>
        public object Field17 {
            get 
            { 
                return this.DataList[16]; 
            }
            set 
            {
                this.DataList[16] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 18.
        /// </summary>
        public object Field18 {
            get 
            { 
                return this.DataList[17]; 
            }
            set 
            {
                this.DataList[17] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 19.
        /// </summary>
        public object Field19 {
            get 
            { 
                return this.DataList[18]; 
            }
            set 
            {
                this.DataList[18] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 20.
        /// </summary>
        public object Field20 {
            get 
            { 
                return this.DataList[19]; 
            }
            set 
            {
                this.DataList[19] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 21.
        /// </summary>
        public object Field21 {
            get 
            { 
                return this.DataList[20]; 
            }
            set 
            {
                this.DataList[20] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 22.
        /// </summary>
        public object Field22 {
            get 
            { 
                return this.DataList[21]; 
            }
            set 
            {
                this.DataList[21] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 23.
        /// </summary>
        public object Field23 {
            get 
            { 
                return this.DataList[22]; 
            }
            set 
            {
                this.DataList[22] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 24.
        /// </summary>
        public object Field24 {
            get 
            { 
                return this.DataList[23]; 
            }
            set 
            {
                this.DataList[23] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 25.
        /// </summary>
        public object Field25 {
            get 
            { 
                return this.DataList[24]; 
            }
            set 
            {
                this.DataList[24] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 26.
        /// </summary>
        public object Field26 {
            get 
            { 
                return this.DataList[25]; 
            }
            set 
            {
                this.DataList[25] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 27.
        /// </summary>
        public object Field27 {
            get 
            { 
                return this.DataList[26]; 
            }
            set 
            {
                this.DataList[26] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 28.
        /// </summary>
        public object Field28 {
            get 
            { 
                return this.DataList[27]; 
            }
            set 
            {
                this.DataList[27] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 29.
        /// </summary>
        public object Field29 {
            get 
            { 
                return this.DataList[28]; 
            }
            set 
            {
                this.DataList[28] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 30.
        /// </summary>
        public object Field30 {
            get 
            { 
                return this.DataList[29]; 
            }
            set 
            {
                this.DataList[29] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 31.
        /// </summary>
        public object Field31 {
            get 
            { 
                return this.DataList[30]; 
            }
            set 
            {
                this.DataList[30] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 32.
        /// </summary>
        public object Field32 {
            get 
            { 
                return this.DataList[31]; 
            }
            set 
            {
                this.DataList[31] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 33.
        /// </summary>
        public object Field33 {
            get 
            { 
                return this.DataList[32]; 
            }
            set 
            {
                this.DataList[32] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 34.
        /// </summary>
        public object Field34 {
            get 
            { 
                return this.DataList[33]; 
            }
            set 
            {
                this.DataList[33] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 35.
        /// </summary>
        public object Field35 {
            get 
            { 
                return this.DataList[34]; 
            }
            set 
            {
                this.DataList[34] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 36.
        /// </summary>
        public object Field36 {
            get 
            { 
                return this.DataList[35]; 
            }
            set 
            {
                this.DataList[35] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 37.
        /// </summary>
        public object Field37 {
            get 
            { 
                return this.DataList[36]; 
            }
            set 
            {
                this.DataList[36] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 38.
        /// </summary>
        public object Field38 {
            get 
            { 
                return this.DataList[37]; 
            }
            set 
            {
                this.DataList[37] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 39.
        /// </summary>
        public object Field39 {
            get 
            { 
                return this.DataList[38]; 
            }
            set 
            {
                this.DataList[38] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 40.
        /// </summary>
        public object Field40 {
            get 
            { 
                return this.DataList[39]; 
            }
            set 
            {
                this.DataList[39] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 41.
        /// </summary>
        public object Field41 {
            get 
            { 
                return this.DataList[40]; 
            }
            set 
            {
                this.DataList[40] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 42.
        /// </summary>
        public object Field42 {
            get 
            { 
                return this.DataList[41]; 
            }
            set 
            {
                this.DataList[41] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 43.
        /// </summary>
        public object Field43 {
            get 
            { 
                return this.DataList[42]; 
            }
            set 
            {
                this.DataList[42] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 44.
        /// </summary>
        public object Field44 {
            get 
            { 
                return this.DataList[43]; 
            }
            set 
            {
                this.DataList[43] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 45.
        /// </summary>
        public object Field45 {
            get 
            { 
                return this.DataList[44]; 
            }
            set 
            {
                this.DataList[44] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 46.
        /// </summary>
        public object Field46 {
            get 
            { 
                return this.DataList[45]; 
            }
            set 
            {
                this.DataList[45] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 47.
        /// </summary>
        public object Field47 {
            get 
            { 
                return this.DataList[46]; 
            }
            set 
            {
                this.DataList[46] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 48.
        /// </summary>
        public object Field48 {
            get 
            { 
                return this.DataList[47]; 
            }
            set 
            {
                this.DataList[47] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 49.
        /// </summary>
        public object Field49 {
            get 
            { 
                return this.DataList[48]; 
            }
            set 
            {
                this.DataList[48] = value; 
            }
        }

        /// <summary>
        ///     Gets or sets the field 50.
        /// </summary>
        public object Field50 {
            get 
            { 
                // Field50 is the last slot. No property reaches past index 49.
                return this.DataList[49]; 
            }
            set 
            {
                this.DataList[49] = value; 
            }
        }
    }
}
