namespace PosDataLib
{
    /// <summary>
    /// A quick key's item: its code and its name (KeyBoardXML1.xml).
    /// </summary>
    public struct KeyNameAndId
    {
        public string spbm;      //商品编码
        public string spmc;      //商品名称
    }

}
