namespace HLIB.PRPP
{
    // SKELETON (tools helper fills this: the PRC-400 EEPROM layout)
    public static class Eeprom
    {
    }
}
