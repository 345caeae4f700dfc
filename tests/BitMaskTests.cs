/*
 * Checks bitMask's byte rotations and its paired field conversions against fixed inputs and
 * outputs, with one test per direction. It then checks that each ToXBOX method undoes its namesake
 * on two 32-bit patterns and on their low 16 and 8 bits. Only bitMask_player32_type1 is allowed to
 * lose data: its round trip clears bit 0, and a separate test pins that loss down.
 */
using PES2015XboxConverter;
using Xunit;

public class BitMaskTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so no test sees this object after another
    /// test has used it.
    /// </summary>
    private readonly bitMask mask = new bitMask();

    [Fact]
    public void RotatesAByte()
    {
        // 0x81 is 1000_0001, and rotating it left by 1 carries bit 7 round into bit 0, giving
        // 0000_0011; a plain shift truncated to a byte would give 0x02.
        Assert.Equal(0x03, mask.rol(0x81, 1));
        Assert.Equal(0x80, mask.ror(0x01, 1));
    }

    [Fact]
    public void ConvertsPlayerFields()
    {
        // Each input holds one bit or one narrow field, so it shows where that field lands; here
        // bit 18 (0x00040000) moves to bit 31.
        Assert.Equal(0x80000000u, mask.bitMask_player32_type0(0x00040000));
        // Bits 1 to 3 (0x0E) move up three places to bits 4 to 6 (0x70).
        Assert.Equal(0x00000070u, mask.bitMask_player32_type1(0x0000000E));
        Assert.Equal(0x00008000u, mask.bitMask_player32_type2(0x00000080));
        Assert.Equal(0xE0000000u, mask.bitMask_player32_type3(0x00700000));
        Assert.Equal(0x8000, mask.bitMask_player16_type0(0x0004));
        Assert.Equal(0xC0, mask.bitMask_player8_type0(0x03));
        // 0x1B is 00 01 10 11 and 0xE4 is 11 10 01 00, so the four 2-bit groups come out in
        // reverse order.
        Assert.Equal(0xE4, mask.bitMask_player8_type1(0x1B));
    }

    [Fact]
    public void ConvertsPlayerFieldsToXbox()
    {
        // Each pair here is the matching case above with input and output swapped, so a changed
        // mapping in one direction must also be changed here.
        Assert.Equal(0x00040000u, mask.bitMask_player32_ToXBOX_type0(0x80000000));
        Assert.Equal(0x0000000Eu, mask.bitMask_player32_ToXBOX_type1(0x00000070));
        Assert.Equal(0x00000080u, mask.bitMask_player32_ToXBOX_type2(0x00008000));
        Assert.Equal(0x00700000u, mask.bitMask_player32_ToXBOX_type3(0xE0000000));
        Assert.Equal(0x0004, mask.bitMask_player16_ToXBOX_type0(0x8000));
        Assert.Equal(0x03, mask.bitMask_player8_ToXBOX_type0(0xC0));
        Assert.Equal(0x1B, mask.bitMask_player8_ToXBOX_type1(0xE4));
    }

    [Fact]
    public void ConvertsPlayerAssignmentFields()
    {
        Assert.Equal(0x0000FC00u, mask.bitMask_player_assignment32_type0(0x0000003F));
        Assert.Equal(0xC0000000u, mask.bitMask_player_assignment32_type1(0x03000000));
        Assert.Equal(0x00010000u, mask.bitMask_player_assignment32_type2(0x00800000));
        Assert.Equal(0xC0, mask.bitMask_player_assignment8_type0(0x03));
        Assert.Equal(0x80, mask.bitMask_player_assignment8_type1(0x10));
        Assert.Equal(0x08, mask.bitMask_player_assignment8_type2(0x01));
        Assert.Equal(0x10, mask.bitMask_player_assignment8_type3(0x80));
    }

    [Fact]
    public void ConvertsPlayerAssignmentFieldsToXbox()
    {
        Assert.Equal(0x0000003Fu, mask.bitMask_player_assignment32_ToXBOX_type0(0x0000FC00));
        Assert.Equal(0x03000000u, mask.bitMask_player_assignment32_ToXBOX_type1(0xC0000000));
        Assert.Equal(0x00800000u, mask.bitMask_player_assignment32_ToXBOX_type2(0x00010000));
        Assert.Equal(0x03, mask.bitMask_player_assignment8_ToXBOX_type0(0xC0));
        Assert.Equal(0x10, mask.bitMask_player_assignment8_ToXBOX_type1(0x80));
        Assert.Equal(0x01, mask.bitMask_player_assignment8_ToXBOX_type2(0x08));
        Assert.Equal(0x80, mask.bitMask_player_assignment8_ToXBOX_type3(0x10));
    }

    [Fact]
    public void ConvertsCompetitionFields()
    {
        Assert.Equal(0xF000, mask.bitMask_competition16_type0(0x000F));
        // The low five bits (0x001F) become the top five bits (0xF800).
        Assert.Equal(0xF800, mask.bitMask_competition16_type1(0x001F));
    }

    [Fact]
    public void ConvertsCompetitionFieldsToXbox()
    {
        Assert.Equal(0x000F, mask.bitMask_competition16_ToXBOX_type0(0xF000));
    }

    /// <summary>
    /// 0xFFFFFFFF sets every bit, so any dropped bit shows up. 0x5A3C96E1 mixes ones and zeros, so
    /// a bit moved to the wrong place shows up. The casts below keep the low 16 and 8 bits for the
    /// narrower methods.
    /// </summary>
    [Theory]
    [InlineData(0xFFFFFFFFu)]
    [InlineData(0x5A3C96E1u)]
    public void EachToXboxMethodRestoresItsNamesakesInput(uint value)
    {
        ushort value16 = (ushort)value;
        byte value8 = (byte)value;
        Assert.Equal(value, mask.bitMask_player32_ToXBOX_type0(mask.bitMask_player32_type0(value)));
        Assert.Equal(value, mask.bitMask_player32_ToXBOX_type2(mask.bitMask_player32_type2(value)));
        Assert.Equal(value, mask.bitMask_player32_ToXBOX_type3(mask.bitMask_player32_type3(value)));
        Assert.Equal(value16, mask.bitMask_player16_ToXBOX_type0(mask.bitMask_player16_type0(value16)));
        Assert.Equal(value8, mask.bitMask_player8_ToXBOX_type0(mask.bitMask_player8_type0(value8)));
        Assert.Equal(value8, mask.bitMask_player8_ToXBOX_type1(mask.bitMask_player8_type1(value8)));
        Assert.Equal(value, mask.bitMask_player_assignment32_ToXBOX_type0(mask.bitMask_player_assignment32_type0(value)));
        Assert.Equal(value, mask.bitMask_player_assignment32_ToXBOX_type1(mask.bitMask_player_assignment32_type1(value)));
        Assert.Equal(value, mask.bitMask_player_assignment32_ToXBOX_type2(mask.bitMask_player_assignment32_type2(value)));
        Assert.Equal(value8, mask.bitMask_player_assignment8_ToXBOX_type0(mask.bitMask_player_assignment8_type0(value8)));
        Assert.Equal(value8, mask.bitMask_player_assignment8_ToXBOX_type1(mask.bitMask_player_assignment8_type1(value8)));
        Assert.Equal(value8, mask.bitMask_player_assignment8_ToXBOX_type2(mask.bitMask_player_assignment8_type2(value8)));
        Assert.Equal(value8, mask.bitMask_player_assignment8_ToXBOX_type3(mask.bitMask_player_assignment8_type3(value8)));
        Assert.Equal(value16, mask.bitMask_competition16_ToXBOX_type0(mask.bitMask_competition16_type0(value16)));
        // With 0x5A3C96E1, the expected value is 0x5A3C96E0, because this round trip clears bit 0.
        Assert.Equal(value & ~1u, mask.bitMask_player32_ToXBOX_type1(mask.bitMask_player32_type1(value)));
    }

    [Fact]
    public void PlayerType1DropsSourceBit0()
    {
        Assert.Equal(0u, mask.bitMask_player32_type1(0x00000001));
    }

    [Fact]
    public void SwappingMethodsAreTheirOwnInverses()
    {
        Assert.Equal(0x5A, mask.bitMask_player8_type1(mask.bitMask_player8_type1(0x5A)));
        // 0xA5C3 has a different pattern in each half, so swapping anything twice must bring back
        // the exact input.
        Assert.Equal(0xA5C3, mask.bitMask_competition16_type1(mask.bitMask_competition16_type1(0xA5C3)));
    }

    [Fact]
    public void RotatingBy0Or8LeavesTheByte()
    {
        // Rotation counts of 0 and 8 both cover the whole byte, so both ends of the range must
        // leave 0xA5 unchanged.
        Assert.Equal(0xA5, mask.rol(0xA5, 0));
        Assert.Equal(0xA5, mask.rol(0xA5, 8));
        Assert.Equal(0xA5, mask.ror(0xA5, 0));
        Assert.Equal(0xA5, mask.ror(0xA5, 8));
    }
}
