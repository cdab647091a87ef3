namespace Super
{
    /// <summary>
    /// The logged-in user as the main window keeps it (set by SetYGH).
    /// </summary>
    public struct szy
    {
        public int ygh;          //员工号
        public string szymc;     //员工名称
        public int szyid;        //收银员ID
        public int order;        //LSH_Table ind
        public int qx;           //权限
    }
}
