namespace PosDataLib
{
    /// <summary>
    /// Shows the payable total and the ratio of the current sale.
    /// </summary>
    public delegate void flashYSAndZQ(double ys, double zq);
}
