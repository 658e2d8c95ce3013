/*
 * Holds a single string value and returns it as its text, so the object displays as that value in
 * any list that calls ToString.
 */
using System;

namespace WorkBook.Client
{
    public class ArgumentPickList
    {
        public String Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
