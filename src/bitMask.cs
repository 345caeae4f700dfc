/*
 * Rearranges the bits of 8-, 16- and 32-bit values between two packed layouts. Every method works
 * the same way: it masks one run of adjacent input bits, shifts that run to its new place and ORs
 * it into the result. The output runs of a method never overlap, so the order of the steps does
 * not change the result. A method whose name contains ToXBOX undoes the method with the same name
 * without it, except for the player32 type1 pair, where input bit 0 is not read one way and input
 * bit 7 is not read the other. No method keeps state or checks its input, so calls may come in any
 * order.
 */
using System;
using System.Windows.Forms;

namespace PES2015XboxConverter
{
    /// <summary>
    /// Holds no fields. Each method depends only on its argument, so one instance can serve every
    /// conversion, and the parameter type (byte, UInt16 or uint) sets the width the layout covers.
    /// </summary>
    internal class bitMask
    {
        /// <summary>
        /// Rotates a byte left by shift bits. The byte is widened to int, so bits pushed past bit 7
        /// by the left shift survive until the final cast drops them, while the right shift by 8 -
        /// shift brings those same high bits back in at the bottom. It works as a rotation for
        /// shift 0 through 8, and 0 and 8 both return value unchanged. Example: 0x81 by 1 gives
        /// 0x102 | 0x01 = 0x103, which casts to 0x03.
        /// </summary>
        public byte rol(byte value, int shift)
        {
            return (byte)((value << shift) | (value >> (8 - shift)));
        }

        /// <summary>
        /// Mirror of rol: it rotates right, so ror(rol(v, n), n) returns v for n from 0 through 8.
        /// Example: 0x03 by 1 gives 0x01 | 0x180 = 0x181, which casts to 0x81.
        /// </summary>
        public byte ror(byte value, int shift)
        {
            return (byte)(value >> shift | value << (8 - shift));
        }

        /// <summary>
        /// Moves eight runs: bits 25-31 to 24-30, 19-24 to 16-21, 13-17 to 8-12, 7-10 to 0-3, bit
        /// 18 to 31, bits 11-12 to 22-23, 4-6 to 13-15 and 0-3 to 4-7. The input masks cover all 32
        /// bits and the outputs fill all 32 once each, so no bit is lost and
        /// bitMask_player32_ToXBOX_type0 can restore the value.
        /// </summary>
        public uint bitMask_player32_type0(uint value)
        {
            uint x = 0, result = 0;

            x = (value & 0xFE000000);
            x = x >> 1;
            result |= x;

            x = (value & 0x01F80000);
            x = x >> 3;
            result |= x;

            x = (value & 0x0003E000);
            x = x >> 5;
            result |= x;

            x = (value & 0x00000780);
            x = x >> 7;
            result |= x;

            // The four right-shifted runs above leave gaps of 1, 2, 3 and 4 bits (bit 31, bits
            // 22-23, 13-15 and 4-7). The four left-shifted runs from here on fill those gaps in
            // the same order.
            x = (value & 0x00040000);
            x = x << 13;
            result |= x;

            x = (value & 0x00001800);
            x = x << 11;
            result |= x;

            x = (value & 0x00000070);
            x = x << 9;
            result |= x;

            x = (value & 0x0000000F);
            x = x << 4;
            result |= x;

            return result;
        }

        /// <summary>
        /// Same as bitMask_player32_type0 except for the lowest run. Only bits 1-3 are taken, and
        /// they land at bits 4-6 instead of 4-7. Input bit 0 is therefore not carried and result
        /// bit 7 is always 0, so two inputs that differ only in bit 0 give the same result.
        /// </summary>
        public uint bitMask_player32_type1(uint value)
        {
            uint x = 0, result = 0;

            x = (value & 0xFE000000);
            x = x >> 1;
            result |= x;

            x = (value & 0x01F80000);
            x = x >> 3;
            result |= x;

            x = (value & 0x0003E000);
            x = x >> 5;
            result |= x;

            x = (value & 0x00000780);
            x = x >> 7;
            result |= x;

            x = (value & 0x00040000);
            x = x << 13;
            result |= x;

            x = (value & 0x00001800);
            x = x << 11;
            result |= x;

            x = (value & 0x00000070);
            x = x << 9;
            result |= x;

            // Example: a low nibble of 0xB masks to 0xA and shifts to 0x50, so input bit 0 is
            // discarded.
            x = (value & 0x0000000E);
            x = x << 3;
            result |= x;

            return result;
        }

        /// <summary>
        /// This matches type0 in the upper half. Bits 8-10 go to 0-2, bits 5-7 to 13-15 and bits
        /// 0-4 to 3-7.
        /// </summary>
        public uint bitMask_player32_type2(uint value)
        {
            // Example for the low runs: value 0x000005E9 gives 0x5 from bits 8-10 (0x500), 0xE000
            // from bits 5-7 (0xE0) and 0x48 from bits 0-4 (0x09), so the result is 0x0000E04D.
            uint x = 0, result = 0;

            x = (value & 0xFE000000);
            x = x >> 1;
            result |= x;
            
            x = (value & 0x01F80000);
            x = x >> 3;
            result |= x;

            x = (value & 0x0003E000);
            x = x >> 5;
            result |= x;

            x = (value & 0x00000700);
            x = x >> 8;
            result |= x;

            x = (value & 0x00040000);
            x = x << 13;
            result |= x;

            x = (value & 0x00001800);
            x = x << 11;
            result |= x;

            x = (value & 0x000000E0);
            x = x << 8;
            result |= x;

            x = (value & 0x0000001F);
            x = x << 3;
            result |= x;

            return result;
        }

        /// <summary>
        /// Uses a different split from the other player32 conversions: bits 27-31 to 24-28, 23-26
        /// to 16-19, 17-19 to 8-10, 11-12 to 0-1, 20-22 to 29-31, 13-16 to 20-23, 6-10 to 11-15,
        /// 0-2 to 5-7 and 3-5 to 2-4. The runs read all 32 input bits and fill all 32 output bits
        /// once each.
        /// </summary>
        public uint bitMask_player32_type3(uint value)
        {
            uint x = 0, result = 0;

            x = (value & 0xF8000000);
            x = x >> 3;
            result |= x;

            x = (value & 0x07800000);
            x = x >> 7;
            result |= x;

            x = (value & 0x000E0000);
            x = x >> 9;
            result |= x;

            x = (value & 0x00001800);
            x = x >> 11;
            result |= x;

            x = (value & 0x00700000);
            x = x << 9;
            result |= x;

            x = (value & 0x0001E000);
            x = x << 7;
            result |= x;

            x = (value & 0x000007C0) ;
            x = x << 5;
            result |= x;

            x = (value & 0x00000007);
            x = x << 5;
            result |= x;

            x = (value & 0x00000038);
            x = x >> 1;
            result |= x;

            return result;
        }

        /// <summary>
        /// Applies the same scheme to 16 bits: bits 9-15 to 8-14, 3-8 to 0-5, bit 2 to 15 and bits
        /// 0-1 to 6-7, which forms a full permutation. Example: 0x0005 gives 0x8000 from bit 2 and
        /// 0x0040 from bit 0, so the result is 0x8040.
        /// </summary>
        public UInt16 bitMask_player16_type0(UInt16 value)
        {
            UInt16 x = 0, result = 0;

            // C# widens UInt16 operands to int for & and for shifts, so each step casts back. The
            // masks are chosen so that no bit is shifted past bit 15, which means the cast drops
            // nothing.
            x = (UInt16)(value & 0xFE00);
            x = (UInt16)(x >> 1);
            result |= x;

            x = (UInt16)(value & 0x01F8);
            x = (UInt16)(x >> 3);
            result |= x;

            x = (UInt16)(value & 0x0004);
            x = (UInt16)(x << 13);
            result |= x;

            x = (UInt16)(value & 0x0003);
            x = (UInt16)(x << 6);
            result |= x;

            return result;
        }

        /// <summary>
        /// Byte layout: bits 0-1 to 6-7, 2-4 to 3-5 and 5-7 to 0-2. Example: 0xE3 gives 0xC0 from
        /// bits 0-1 and 0x07 from bits 5-7, so the result is 0xC7.
        /// </summary>
        public byte bitMask_player8_type0(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0x03);
            x = (byte)(x << 6);
            result |= x;

            x = (byte)(value & 0x1C);
            x = (byte)(x << 1);
            result |= x;

            x = (byte)(value & 0xE0);
            x = (byte)(x >> 5);
            result |= x;

            return result;
        }

        /// <summary>
        /// Reverses the order of the four 2-bit pairs: bits 0-1 to 6-7, 2-3 to 4-5, 4-5 to 2-3 and
        /// 6-7 to 0-1. Applying it twice returns the input, and bitMask_player8_ToXBOX_type1 uses
        /// the same mapping. Example: 0x1B (pairs 00 01 10 11) becomes 0xE4 (11 10 01 00).
        /// </summary>
        public byte bitMask_player8_type1(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0x03);
            x = (byte)(x << 6);
            result |= x;

            x = (byte)(value & 0x0C);
            x = (byte)(x << 2);
            result |= x;

            x = (byte)(value & 0x30);
            x = (byte)(x >> 2);
            result |= x;

            x = (byte)(value & 0xC0);
            x = (byte)(x >> 6);
            result |= x;

            return result;
        }

        /// <summary>
        /// Moves bits 18-25 to 16-23, 14-17 to 28-31, 28-31 to 24-27, 26-27 to 8-9, 0-5 to 10-15
        /// and 6-13 to 0-7, covering all 32 bits once each way.
        /// </summary>
        public uint bitMask_player_assignment32_type0(uint value)
        {
            uint result = 0, x = 0;

            x = (value & 0x03FC0000);
            x = x >> 2;
            result |= x;

            x = (value & 0x0003C000);
            x = x << 14;
            result |= x;

            x = (value & 0xF0000000);
            x = x >> 4;
            result |= x;
            
            // The 18-bit shift carries bits 26-27 across two bytes down to bits 8-9, just below
            // the run that the next step places at 10-15.
            x = (value & 0x0C000000);
            x = x >> 18;
            result |= x;

            x = (value & 0x0000003F);
            x = x << 10;
            result |= x;

            x = (value & 0x00003FC0);
            x = x >> 6;
            result |= x;

            return result;
        }

        /// <summary>
        /// Moves nine runs: bits 0-5 to 2-7, 6-9 to 12-15, 12-13 to 22-23, 10-11 to 0-1, 14-17 to
        /// 8-11, 18-20 to 19-21, 21-23 to 16-18, 24-25 to 30-31 and 26-31 to 24-29. An output byte
        /// can be built from runs in other input bytes; for example, byte 1 comes from bits 6-9 and
        /// 14-17.
        /// </summary>
        public uint bitMask_player_assignment32_type1(uint value)
        {
            uint result = 0, x = 0;

            x = (value & 0x0000003F);
            x = x << 2;
            result |= x;

            x = (value & 0x000003C0);
            x = x << 6;
            result |= x;

            x = (value & 0x00003000);
            x = x << 10;
            result |= x;

            x = (value & 0x00000C00);
            x = x >> 10;
            result |= x;

            x = (value & 0x0003C000);
            x = x >> 6;
            result |= x;

            x = (value & 0x001C0000);
            x = x << 1;
            result |= x;

            // Bits 21-23 drop below bits 18-20. Example: input 0x00E00000 gives 0x00070000.
            x = (value & 0x00E00000);
            x = x >> 5;
            result |= x;

            x = (value & 0x03000000);
            x = x << 6;
            result |= x;

            x = (value & 0xFC000000);
            x = x >> 2;
            result |= x;

            return result;
        }

        /// <summary>
        /// Moves twelve runs: bits 8-13 to 10-15, 14-17 to 20-23, 29-31 to 24-26, 26-28 to 27-29,
        /// 24-25 to 30-31, 0-1 to 6-7, 2-7 to 0-5, 18-19 to 8-9, bit 23 to 16, and bits 22, 21 and
        /// 20 to 19, 18 and 17.
        /// </summary>
        public uint bitMask_player_assignment32_type2(uint value)
        {
            uint result = 0, x = 0;

            x = (value & 0x00003F00);
            x = x << 2;
            result |= x;

            x = (value & 0x0003C000);
            x = x << 6;
            result |= x;

            x = (value & 0xE0000000);
            x = x >> 5;
            result |= x;

            x = (value & 0x1C000000);
            x = x << 1;
            result |= x;

            x = (value & 0x03000000);
            x = x << 6;
            result |= x;

            x = (value & 0x00000003);
            x = x << 6;
            result |= x;

            x = (value & 0x000000FC);
            x = x >> 2;
            result |= x;

            x = (value & 0x000C0000);
            x = x >> 10;
            result |= x;

            // Bit 23 drops to 16, and the next three steps each move one of bits 20-22 down by 3.
            // Together they act like moving 0x00700000 to 0x000E0000, so input 0x00F00000 gives
            // 0x000F0000.
            x = (value & 0x00800000);
            x = x >> 7;
            result |= x;

            x = (value & 0x00400000);
            x = x >> 3;
            result |= x;

            x = (value & 0x00200000);
            x = x >> 3;
            result |= x;

            x = (value & 0x00100000);
            x = x >> 3;
            result |= x;

            return result;
        }

        /// <summary>
        /// Uses the same bit mapping as bitMask_player8_type0. The steps run in a different order,
        /// which does not matter because the runs are disjoint and combined with OR.
        /// </summary>
        public byte bitMask_player_assignment8_type0(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0x03);
            x = (byte)(x << 6);
            result |= x;

            x = (byte)(value & 0xE0);
            x = (byte)(x >> 5);
            result |= x;

            x = (byte)(value & 0x1C);
            x = (byte)(x << 1);
            result |= x;

            return result;
        }

        /// <summary>
        /// Swaps bit pairs 0-1 and 2-3 in the low nibble and rotates the high nibble right by one
        /// (bits 5-7 to 4-6, bit 4 to 7). Example: 0x15 gives 0x04 from bit 0, 0x01 from bit 2 and
        /// 0x80 from bit 4, so the result is 0x85.
        /// </summary>
        public byte bitMask_player_assignment8_type1(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0x01);
            x = (byte)(x << 2);
            result |= x;

            x = (byte)(value & 0x02);
            x = (byte)(x << 2);
            result |= x;

            x = (byte)(value & 0x04);
            x = (byte)(x >> 2);
            result |= x;

            x = (byte)(value & 0x08);
            x = (byte)(x >> 2);
            result |= x;

            x = (byte)(value & 0x10);
            x = (byte)(x << 3);
            result |= x;

            x = (byte)(value & 0x20);
            x = (byte)(x >> 1);
            result |= x;

            x = (byte)(value & 0x40);
            x = (byte)(x >> 1);
            result |= x;

            x = (byte)(value & 0x80);
            x = (byte)(x >> 1);
            result |= x;

            return result;
        }

        /// <summary>
        /// In the low nibble, bit 0 goes to 3, bit 1 to 2, bit 2 to 0 and bit 3 to 1; in the high
        /// nibble, pairs 4-5 and 6-7 swap. It is not its own inverse: applied twice, bit 0 ends at
        /// bit 1. Example: 0x31 gives 0x08 from bit 0 and 0xC0 from bits 4-5, so the result is
        /// 0xC8.
        /// </summary>
        public byte bitMask_player_assignment8_type2(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0x01);
            x = (byte)(x << 3);
            result |= x;

            x = (byte)(value & 0x02);
            x = (byte)(x << 1);
            result |= x;

            x = (byte)(value & 0x04);
            x = (byte)(x >> 2);
            result |= x;

            x = (byte)(value & 0x08);
            x = (byte)(x >> 2);
            result |= x;

            x = (byte)(value & 0x30);
            x = (byte)(x << 2);
            result |= x;

            x = (byte)(value & 0xC0);
            x = (byte)(x >> 2);
            result |= x;

            return result;
        }

        /// <summary>
        /// Keeps the low nibble and rotates the high nibble left by one: bits 4-6 to 5-7 and bit 7
        /// to 4. Example: 0x9A gives 0x20 from bit 4, 0x10 from bit 7 and 0x0A unchanged, so the
        /// result is 0x3A.
        /// </summary>
        public byte bitMask_player_assignment8_type3(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0x10);
            x = (byte)(x << 1);
            result |= x;

            x = (byte)(value & 0x20);
            x = (byte)(x << 1);
            result |= x;

            x = (byte)(value & 0x40);
            x = (byte)(x << 1);
            result |= x;

            x = (byte)(value & 0x80);
            x = (byte)(x >> 3);
            result |= x;

            x = (byte)(value & 0x0F);
            result |= x;

            return result;
        }

        /// <summary>
        /// Moves bits 0-3 to 12-15, 4-9 to 6-11 and 10-15 to 0-5. Example: 0x1234 gives 0x4000,
        /// 0x08C0 and 0x0004, so the result is 0x48C4; bitMask_competition16_ToXBOX_type0 turns it
        /// back into 0x1234.
        /// </summary>
        public UInt16 bitMask_competition16_type0(UInt16 value)
        {
            UInt16 x = 0, result = 0;

            x = (UInt16)(value & 0x000F);
            x = (UInt16)(x << 12);
            result |= x;

            x = (UInt16)(value & 0x03F0);
            x = (UInt16)(x << 2);
            result |= x;

            x = (UInt16)(value & 0xFC00);
            x = (UInt16)(x >> 10);
            result |= x;

            return result;
        }

        /// <summary>
        /// Swaps the 5-bit fields at bits 0-4 and 11-15 and leaves bits 5-10 in place, so applying
        /// it twice returns the input. Example: 0x001F becomes 0xF800.
        /// </summary>
        public UInt16 bitMask_competition16_type1(UInt16 value)
        {
            UInt16 x = 0, result = 0;
            
            x = (UInt16)(value & 0x001F);
            x = (UInt16)(x << 11);
            result = (UInt16)(x | result);

            // Masking with 0x07E0 copies bits 5-10 without moving them and keeps the two end
            // fields out, since those arrive swapped from the other two steps.
            x = (UInt16)(value & 0x07E0);
            result = (UInt16)(x | result);

            x = (UInt16)(value & 0xF800);
            x = (UInt16)(x >> 11);
            result = (UInt16)(x | result);

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player32_type0. Each run shifts back by the same amount in the
        /// opposite direction; for example, bit 31 returns to 18, and the mask 0x0000F takes bits
        /// 0-3 back to 7-10.
        /// </summary>
        public uint bitMask_player32_ToXBOX_type0(uint value)
        {
            uint x = 0, result = 0;

            x = (value & 0x7F000000);
            x = x << 1;
            result |= x;

            x = (value & 0x3F0000);
            x = x << 3;
            result |= x;

            x = (value & 0x001F00);
            x = x << 5;
            result |= x;

            x = (value & 0x0000F);
            x = x << 7;
            result |= x;

            x = (value & 0x80000000);
            x = x >> 13;
            result |= x;

            x = (value & 0x00C00000);
            x = x >> 11;
            result |= x;

            x = (value & 0x0000E000);
            x = x >> 9;
            result |= x;

            x = (value & 0x000000F0);
            x = x >> 4;
            result |= x;

            return result;
        }

        /// <summary>
        /// Reverses bitMask_player32_type1 for every bit that type1 carries, and its last step
        /// takes bits 4-6 back to 1-3. Input bit 7 is not read and result bit 0 is always 0, so a
        /// value whose bit 0 was set before type1 comes back with that bit cleared.
        /// </summary>
        public uint bitMask_player32_ToXBOX_type1(uint value)
        {
            uint x = 0, result = 0;
            x = (value & 0x7F000000);
            x = x << 1;
            result |= x;

            x = (value & 0x3F0000);
            x = x << 3;
            result |= x;

            x = (value & 0x001F00);
            x = x << 5;
            result |= x;

            x = (value & 0x0000F);
            x = x << 7;
            result |= x;

            x = (value & 0x80000000);
            x = x >> 13;
            result |= x;

            x = (value & 0x00C00000);
            x = x >> 11;
            result |= x;

            x = (value & 0x0000E000);
            x = x >> 9;
            result |= x;

            x = (value & 0x00000070);
            x = x >> 3;
            result |= x;

            return result;
        }

        /// <summary>
        /// This is the inverse of bitMask_player32_type2. Bits 0-2 go to 8-10, 13-15 to 5-7 and 3-7
        /// to 0-4.
        /// </summary>
        public uint bitMask_player32_ToXBOX_type2(uint value)
        {
            // Example: 0x0000E04D returns to 0x000005E9, with 0x5 going back to 0x500, 0xE000 to
            // 0xE0 and 0x48 to 0x09.
            uint x = 0, result = 0;
            x = (value & 0x7F000000);
            x = x << 1;
            result |= x;

            x = (value & 0x3F0000);
            x = x << 3;
            result |= x;

            x = (value & 0x001F00);
            x = x << 5;
            result |= x;

            x = (value & 0x00000007);
            x = x << 8;
            result |= x;

            x = (value & 0x80000000);
            x = x >> 13;
            result |= x;

            x = (value & 0x00C00000);
            x = x >> 11;
            result |= x;

            x = (value & 0x0000E000);
            x = x >> 8;
            result |= x;

            x = (value & 0x000000F8);
            x = x >> 3;
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player32_type3: bits 24-28 return to 27-31, 16-19 to 23-26, 8-10 to
        /// 17-19, 0-1 to 11-12, 29-31 to 20-22, 20-23 to 13-16, 11-15 to 6-10, 5-7 to 0-2 and 2-4
        /// to 3-5.
        /// </summary>
        public uint bitMask_player32_ToXBOX_type3(uint value)
        {
            uint x = 0, result = 0;

            x = (value & 0x1F000000);
            x = x << 3;
            result |= x;

            x = (value & 0x000F0000);
            x = x << 7;
            result |= x;

            x = (value & 0x00000700);
            x = x << 9;
            result |= x;

            x = (value & 0x00000003);
            x = x << 11;
            result |= x;

            x = (value & 0xE0000000);
            x = x >> 9;
            result |= x;

            x = (value & 0x00F00000);
            x = x >> 7;
            result |= x;

            x = (value & 0x0000F800);
            x = x >> 5;
            result |= x;

            x = (value & 0x000000E0);
            x = x >> 5;
            result |= x;

            x = (value & 0x0000001C);
            x = x << 1;
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player16_type0. For example, 0x8040 goes back to 0x0005, with bit 15
        /// returning to 2 and bit 6 to 0.
        /// </summary>
        public UInt16 bitMask_player16_ToXBOX_type0(UInt16 value)
        {
            UInt16 x = 0, result = 0;

            x = (UInt16)(value & 0x7F00);
            x = (UInt16)(x << 1);
            result |= x;

            x = (UInt16)(value & 0x003F);
            x = (UInt16)(x << 3);
            result |= x;

            x = (UInt16)(value & 0x8000);
            x = (UInt16)(x >> 13);
            result |= x;

            x = (UInt16)(value & 0x00C0);
            x = (UInt16)(x >> 6);
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player8_type0, and also of bitMask_player_assignment8_type0, which
        /// uses the same mapping. Example: 0xC7 goes back to 0xE3.
        /// </summary>
        public byte bitMask_player8_ToXBOX_type0(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0xC0);
            x = (byte)(x >> 6);
            result |= x;

            x = (byte)(value & 0x38);
            x = (byte)(x >> 1);
            result |= x;

            x = (byte)(value & 0x07);
            x = (byte)(x << 5);
            result |= x;

            return result;
        }

        /// <summary>
        /// Uses the same mapping as bitMask_player8_type1, which is its own inverse, so either
        /// method undoes the other.
        /// </summary>
        public byte bitMask_player8_ToXBOX_type1(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0xC0);
            x = (byte)(x >> 6);
            result |= x;

            x = (byte)(value & 0x30);
            x = (byte)(x >> 2);
            result |= x;

            x = (byte)(value & 0x0C);
            x = (byte)(x << 2);
            result |= x;

            x = (byte)(value & 0x03);
            x = (byte)(x << 6);
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player_assignment32_type0. The mask 0x0000300 selects bits 8-9, which
        /// go back to 26-27, and the 14-bit right shift returns bits 28-31 to 14-17.
        /// </summary>
        public uint bitMask_player_assignment32_ToXBOX_type0(uint value)
        {
            uint result = 0, x = 0;

            x = (value & 0x00FF0000);
            x = x << 2;
            result |= x;

            x = (value & 0xF0000000);
            x = x >> 14;
            result |= x;
            
            x = (value & 0x0F000000);
            x = x << 4;
            result |= x;

            x = (value & 0x0000300);
            x = x << 18;
            result |= x;

            x = (value & 0x0000FC00);
            x = x >> 10;
            result |= x;

            x = (value & 0x000000FF);
            x = x << 6;
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player_assignment32_type1. For example, 0x00070000 goes back to
        /// 0x00E00000, returning bits 16-18 to 21-23.
        /// </summary>
        public uint bitMask_player_assignment32_ToXBOX_type1(uint value)
        {
            uint result = 0, x = 0;

            x = (value & 0x000000FC);
            x = x >> 2;
            result |= x;

            x = (value & 0x0000F000);
            x = x >> 6;
            result |= x;

            x = (value & 0x00C00000);
            x = x >> 10;
            result |= x;

            x = (value & 0x00000003);
            x = x << 10;
            result |= x;

            x = (value & 0x00000F00);
            x = x << 6;
            result |= x;

            x = (value & 0x00380000);
            x = x >> 1;
            result |= x;

            x = (value & 0x00070000);
            x = x << 5;
            result |= x;

            x = (value & 0xC0000000);
            x = x >> 6;
            result |= x;

            x = (value & 0x3F000000);
            x = x << 2;
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player_assignment32_type2. The last four steps return bit 16 to 23
        /// and bits 17-19 to 20-22, so 0x000F0000 becomes 0x00F00000.
        /// </summary>
        public uint bitMask_player_assignment32_ToXBOX_type2(uint value)
        {
            uint result = 0, x = 0;

            x = (value & 0x0000FC00);
            x = x >> 2;
            result |= x;

            x = (value & 0x00F00000);
            x = x >> 6;
            result |= x;

            x = (value & 0x07000000);
            x = x << 5;
            result |= x;

            x = (value & 0x38000000);
            x = x >> 1;
            result |= x;

            x = (value & 0xC0000000);
            x = x >> 6;
            result |= x;

            x = (value & 0x000000C0);
            x = x >> 6;
            result |= x;

            x = (value & 0x0000003F);
            x = x << 2;
            result |= x;

            x = (value & 0x00000300);
            x = x << 10;
            result |= x;

            x = (value & 0x00010000);
            x = x << 7;
            result |= x;

            x = (value & 0x00080000);
            x = x << 3;
            result |= x;

            x = (value & 0x00040000);
            x = x << 3;
            result |= x;

            x = (value & 0x00020000);
            x = x << 3;
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player_assignment8_type0. Its mapping equals that of
        /// bitMask_player8_ToXBOX_type0, with the steps in a different order.
        /// </summary>
        public byte bitMask_player_assignment8_ToXBOX_type0(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0xC0);
            x = (byte)(x >> 6);
            result |= x;

            x = (byte)(value & 0x07);
            x = (byte)(x << 5);
            result |= x;

            x = (byte)(value & 0x38);
            x = (byte)(x >> 1);
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player_assignment8_type1: it swaps the low nibble's bit pairs back
        /// and rotates the high nibble left by one, so 0x85 returns to 0x15.
        /// </summary>
        public byte bitMask_player_assignment8_ToXBOX_type1(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0x04);
            x = (byte)(x >> 2);
            result |= x;

            x = (byte)(value & 0x08);
            x = (byte)(x >> 2);
            result |= x;

            x = (byte)(value & 0x01);
            x = (byte)(x << 2);
            result |= x;

            x = (byte)(value & 0x02);
            x = (byte)(x << 2);
            result |= x;

            x = (byte)(value & 0x80);
            x = (byte)(x >> 3);
            result |= x;

            x = (byte)(value & 0x10);
            x = (byte)(x << 1);
            result |= x;

            x = (byte)(value & 0x20);
            x = (byte)(x << 1);
            result |= x;

            x = (byte)(value & 0x40);
            x = (byte)(x << 1);
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player_assignment8_type2: bit 3 goes back to 0, bit 2 to 1, bit 0 to
        /// 2 and bit 1 to 3, and the high pairs swap again, so 0xC8 returns to 0x31.
        /// </summary>
        public byte bitMask_player_assignment8_ToXBOX_type2(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0x08);
            x = (byte)(x >> 3);
            result |= x;

            x = (byte)(value & 0x04);
            x = (byte)(x >> 1);
            result |= x;

            x = (byte)(value & 0x01);
            x = (byte)(x << 2);
            result |= x;

            x = (byte)(value & 0x02);
            x = (byte)(x << 2);
            result |= x;

            x = (byte)(value & 0xC0);
            x = (byte)(x >> 2);
            result |= x;

            x = (byte)(value & 0x30);
            x = (byte)(x << 2);
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_player_assignment8_type3: it rotates the high nibble right by one and
        /// keeps the low nibble, so 0x3A returns to 0x9A.
        /// </summary>
        public byte bitMask_player_assignment8_ToXBOX_type3(byte value)
        {
            byte x = 0, result = 0;

            x = (byte)(value & 0x20);
            x = (byte)(x >> 1);
            result |= x;

            x = (byte)(value & 0x40);
            x = (byte)(x >> 1);
            result |= x;

            x = (byte)(value & 0x80);
            x = (byte)(x >> 1);
            result |= x;

            x = (byte)(value & 0x10);
            x = (byte)(x << 3);
            result |= x;

            x = (byte)(value & 0x0F);
            result |= x;

            return result;
        }

        /// <summary>
        /// Inverse of bitMask_competition16_type0: bits 12-15 go back to 0-3, 6-11 to 4-9 and 0-5
        /// to 10-15.
        /// </summary>
        public UInt16 bitMask_competition16_ToXBOX_type0(UInt16 value)
        {
            UInt16 x = 0, result = 0;

            x = (UInt16)(value & 0xF000);
            x = (UInt16)(x >> 12);
            result |= x;

            x = (UInt16)(value & 0x0FC0);
            x = (UInt16)(x >> 2);
            result |= x;

            x = (UInt16)(value & 0x003F);
            x = (UInt16)(x << 10);
            result |= x;

            return result;
        }

        /// <summary>
        /// Needs no setup, since the class keeps no state.
        /// </summary>
        public bitMask()
        {

        }
    }
}
