/*
 * The player's coins. The save file keeps the total; the shop spends from it.
 */
public static class ManagerMoneyControl {
    static int totalValue;

    public static int GetTotalValue() {
        return totalValue;
    }

    public static void SetTotalValue(int value) {
        totalValue = value;
    }

    /// <summary>Takes price coins when there are that many; returns false and takes none otherwise.</summary>
    public static bool Spend(int price) {
        if (price > totalValue) {
            return false;
        }
        totalValue -= price;
        return true;
    }
}
