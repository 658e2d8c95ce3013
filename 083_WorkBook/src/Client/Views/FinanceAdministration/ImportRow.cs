/*
 * Holds one imported record as 25 untyped values in a list. Slot n can be reached by index through
 * GetField and SetField, or as the property Field(n+1). Every slot starts as null, so a column
 * that was never filled reads as null instead of failing. FileImport gathers these rows into its
 * ImportList.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public class ImportRow
    {
        /// <summary>
        /// The list is public and can be resized. The Field properties index it directly, so if it
        /// shrinks below 25 the higher-numbered accessors throw, while GetField still returns null.
        /// </summary>
        public List<Object> DataList = new List<Object>();
        public ImportRow()
        {
            // Pre-sizing to 25 lets both the index methods and Field1 to Field25 assign by
            // position, because List throws on assignment to a slot that does not exist yet.
            for (int i = 0; i < 25; i++)
                DataList.Add(null);
        }

        public Object GetField(int index)
        {
            // Index 25 or above gives null, the same as an empty slot. A negative index passes
            // this test, and the list indexer then throws ArgumentOutOfRangeException.
            if (index >= DataList.Count)
                return null;
            else
                return DataList[index];
        }

        public void SetField(int index, Object value)
        {
            // Writes past the last slot are dropped without notice, so SetField(30, x) changes
            // nothing. A negative index reaches the list and throws.
            if (index >= DataList.Count)
                return;
            DataList[index] = value;
        }

        /// <summary>
        /// Field1 maps to slot 0 and each following FieldN to slot N-1, up to Field25 at slot 24.
        /// Unlike GetField, these accessors have no bounds check.
        /// </summary>
        public Object Field1
        {
            get
            {
                // Values come back exactly as stored, with no conversion, so a reader must cast to
                // whatever type was placed in the slot.
                return DataList[0];
            }
            set
            {
                // Assigning raises no change notification, because ImportRow implements no
                // notifying interface, so a binding does not see later edits.
                DataList[0] = value;
            }
        }

        public Object Field2
        {
            get
            {
                return DataList[1];
            }
            set
            {
                DataList[1] = value;
            }
        }

        public Object Field3
        {
            get
            {
                return DataList[2];
            }
            set
            {
                DataList[2] = value;
            }
        }

        public Object Field4
        {
            get
            {
                return DataList[3];
            }
            set
            {
                DataList[3] = value;
            }
        }

        public Object Field5
        {
            get
            {
                return DataList[4];
            }
            set
            {
                DataList[4] = value;
            }
        }

        public Object Field6
        {
            get
            {
                return DataList[5];
            }
            set
            {
                DataList[5] = value;
            }
        }

        public Object Field7
        {
            get
            {
                return DataList[6];
            }
            set
            {
                DataList[6] = value;
            }
        }

        public Object Field8
        {
            get
            {
                return DataList[7];
            }
            set
            {
                DataList[7] = value;
            }
        }

        public Object Field9
        {
            get
            {
                return DataList[8];
            }
            set
            {
                DataList[8] = value;
            }
        }

        public Object Field10
        {
            get
            {
                return DataList[9];
            }
            set
            {
                DataList[9] = value;
            }
        }

        public Object Field11
        {
            get
            {
                return DataList[10];
            }
            set
            {
                DataList[10] = value;
            }
        }

        public Object Field12
        {
            get
            {
                return DataList[11];
            }
            set
            {
                DataList[11] = value;
            }
        }

        public Object Field13
        {
            get
            {
                return DataList[12];
            }
            set
            {
                DataList[12] = value;
            }
        }

        public Object Field14
        {
            get
            {
                return DataList[13];
            }
            set
            {
                DataList[13] = value;
            }
        }

        public Object Field15
        {
            get
            {
                return DataList[14];
            }
            set
            {
                DataList[14] = value;
            }
        }

        public Object Field16
        {
            get
            {
                return DataList[15];
            }
            set
            {
                DataList[15] = value;
            }
        }

        public Object Field17
        {
            get
            {
                return DataList[16];
            }
            set
            {
                DataList[16] = value;
            }
        }

        public Object Field18
        {
            get
            {
                return DataList[17];
            }
            set
            {
                DataList[17] = value;
            }
        }

        public Object Field19
        {
            get
            {
                return DataList[18];
            }
            set
            {
                DataList[18] = value;
            }
        }

        public Object Field20
        {
            get
            {
                return DataList[19];
            }
            set
            {
                DataList[19] = value;
            }
        }

        public Object Field21
        {
            get
            {
                return DataList[20];
            }
            set
            {
                DataList[20] = value;
            }
        }

        public Object Field22
        {
            get
            {
                return DataList[21];
            }
            set
            {
                DataList[21] = value;
            }
        }

        public Object Field23
        {
            get
            {
                return DataList[22];
            }
            set
            {
                DataList[22] = value;
            }
        }

        public Object Field24
        {
            get
            {
                return DataList[23];
            }
            set
            {
                DataList[23] = value;
            }
        }

        /// <summary>
        /// This is the last named accessor, at slot 24, which with the default 25 slots is also the
        /// last index GetField can reach.
        /// </summary>
        public Object Field25
        {
            get
            {
                return DataList[24];
            }
            set
            {
                // This writes the same list entry that SetField(24, value) writes, so the two
                // paths always see each other's changes.
                DataList[24] = value;
            }
        }
    }
}
