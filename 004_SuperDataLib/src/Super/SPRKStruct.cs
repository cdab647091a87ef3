namespace Super
{
    /// <summary>
    /// One product as the goods receipt, pricing and product screens hand it to SPRKClass.
    /// </summary>
    public struct SPRKStruct
    {
        /// <summary>
        /// This is a struct, so assigning or passing it copies every field. Changes made to a copy
        /// never reach the caller's value.
        /// </summary>
        public int id;           //临时表行id
        public string ghs;       //供货商
        public int ghs_id;       //供货商id
        public double hyj1;      //会员价1
        public double hyj2;      //会员价2
        public double hyj3;      //会员价3
        public double hyj4;      //会员价4
        public bool kjf;         //可积分
        public string SM;        //前台销售提示
        public string spbm;      //商品编码
        public int spdi_id;      //大类id
        public string spdl;      //大类名称
        public double spdqlsj;   //当前促销价
        public string spdw;      //单位
        public int spjg_id;      //价格id
        public double spjj;      //进价
        public double splsj;     //零售价
        public string spmc;      //商品名称
        public double spsl;      //数量
        public string sptm;      //条码
        public int spzl_id;      //商品id
        public double zdlsj;     //最低限价
        public string zpbm;      //所带赠品条码
    }
}
