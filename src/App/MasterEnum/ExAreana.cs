/*
 * Numbers ExAreana_0001 to ExAreana_0018 as 1 to 18 after None at 0, so MaxNum is 19, the count of
 * members before it.
 */
namespace App.MasterEnum
{
    public enum ExAreana
    {
        None,
        ExAreana_0001,
        ExAreana_0002,
        ExAreana_0003,
        ExAreana_0004,
        ExAreana_0005,
        ExAreana_0006,
        ExAreana_0007,
        ExAreana_0008,
        ExAreana_0009,
        ExAreana_0010,
        ExAreana_0011,
        ExAreana_0012,
        ExAreana_0013,
        ExAreana_0014,
        ExAreana_0015,
        ExAreana_0016,
        ExAreana_0017,
        ExAreana_0018,

        MaxNum,
    }
}
