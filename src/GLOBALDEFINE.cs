namespace GLOBALDEFINE
{
    /// <summary>
    /// Fighter ids, in the order of the shop's select handlers and of the save keys
    /// (CHARACTER_SELECT holds one of them).
    /// </summary>
    public enum CHARACTER_ID
    {
        GOKU = 1,
        VEGITA = 2,
        TRUNKS = 3,
        GOHAN = 4,
        B_GOKU = 5,
        JJREN = 6,
        VETO = 7,
        BLOLY = 8,
        GOTA = 9,
        TRUHAN = 10,
        GOLY = 11,
        GOREN = 12,
        BRO_REN = 13
    }
}
