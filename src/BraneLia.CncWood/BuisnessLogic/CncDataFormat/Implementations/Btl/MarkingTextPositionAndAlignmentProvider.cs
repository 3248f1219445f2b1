/*
 * Turns a marking text's yes/no flag, vertical position and horizontal position into the integer
 * code written for a BTL marking. The constructor builds a fixed table keyed by the three enum
 * names joined together, and CalculateNumber builds the same kind of key from a TextType and looks
 * it up. A rotated-as-overlapping text bypasses the table, and any unmatched key or exception
 * falls back to a fixed default, so CalculateNumber always returns a value and never throws.
 */
using System;
using System.Collections.Generic;
using BraneLia.Utilities.Myio.BtlHsmMos;
using BraneLia.Revit.FramingExtensions4D.Classes.CNC;
using BtlMarkingTextYesNo = BraneLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.BtlMarkingTextYesNo;
using BtlMarkingVerticalPosition = BraneLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.BtlMarkingVerticalPosition;
using BtlMarkingHorizontalPosition = BraneLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.BtlMarkingHorizontalPosition;

namespace BraneLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    /// <summary>
    /// Holds one lookup table per instance, built once in the constructor and only read afterwards
    /// by CalculateNumber.
    /// </summary>
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Key is the three enum names run together with no separator, e.g. "YesAboveLeft"; value
        /// is the parsed binary code.
        /// </summary>
        private Dictionary<string, int> _positionBits;

        /// <summary>
        /// Adds 18 entries, one for each yes/no, vertical and horizontal combination;
        /// Dictionary.Add throws on a repeated key, so every key here must stay distinct.
        /// </summary>
        public MarkingTextPositionAndAlignmentProvider()
        {
            _positionBits = new Dictionary<string, int>();
            // Convert.ToInt32 with base 2 parses the digit string as binary, so "010010011"
            // becomes 147.
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Above}{BtlMarkingHorizontalPosition.Left}", Convert.ToInt32("010010011", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Above}{BtlMarkingHorizontalPosition.Center}", Convert.ToInt32("010100011", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Above}{BtlMarkingHorizontalPosition.Right}", Convert.ToInt32("011000011", 2));

            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.OnTheLine}{BtlMarkingHorizontalPosition.Left}", Convert.ToInt32("010010101", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.OnTheLine}{BtlMarkingHorizontalPosition.Center}", Convert.ToInt32("010100101", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.OnTheLine}{BtlMarkingHorizontalPosition.Right}", Convert.ToInt32("011000101", 2));

            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.BelowTheLine}{BtlMarkingHorizontalPosition.Left}", Convert.ToInt32("010011001", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.BelowTheLine}{BtlMarkingHorizontalPosition.Center}", Convert.ToInt32("010101001", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.BelowTheLine}{BtlMarkingHorizontalPosition.Right}", Convert.ToInt32("011001001", 2));

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Above}{BtlMarkingHorizontalPosition.Left}", Convert.ToInt32("010010010", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Above}{BtlMarkingHorizontalPosition.Center}", Convert.ToInt32("010100010", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Above}{BtlMarkingHorizontalPosition.Right}", Convert.ToInt32("011000010", 2));

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.OnTheLine}{BtlMarkingHorizontalPosition.Left}", Convert.ToInt32("010010100", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.OnTheLine}{BtlMarkingHorizontalPosition.Center}", Convert.ToInt32("010100100", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.OnTheLine}{BtlMarkingHorizontalPosition.Right}", Convert.ToInt32("011000100", 2));

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.BelowTheLine}{BtlMarkingHorizontalPosition.Left}", Convert.ToInt32("010011000", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.BelowTheLine}{BtlMarkingHorizontalPosition.Center}", Convert.ToInt32("010101000", 2));
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.BelowTheLine}{BtlMarkingHorizontalPosition.Right}", Convert.ToInt32("011001000", 2));
        }
        /// <summary>
        /// Matches the table only if the three TextType properties print to the same text as the
        /// enum names used as keys; anything else keeps the default.
        /// </summary>
        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // Default when nothing matches: "011000101" parses to 197.
            int number = Convert.ToInt32("011000101", 2); // on the line / right / yes text

            try
            {
                // Checked before the table lookup, so this flag wins over any position setting.
                if (txt.RotatedAsOverllaping)
                {
                    // Eleven binary digits, parsing to 1093, which is outside the range of the
                    // nine-digit table values.
                    return Convert.ToInt32("10001000101", 2);
                }
                // Same concatenation order as the keys in the constructor: yes/no, then vertical,
                // then horizontal.
                string combination = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
                if (_positionBits.ContainsKey(combination))
                {
                    number = _positionBits[combination];
                }
            }
            catch (Exception)
            {
            }

            // A null txt or a failing property read is swallowed by the empty catch, so the caller
            // gets the default 197.
            return number;
        }
    }
}
