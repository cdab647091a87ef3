/*
 * Remembers one id paired with one string; GetHYID returns that id only when given an equal
 * string, otherwise 0.
 */
namespace pos
{
  public class HYClass
    {
        private  int hy_id;
        private  string lsd;

        public void SetHY(int hyid)
        {
            hy_id = hyid;
        }

        public void SetLSD(string lsdh)
        { 
            lsd = lsdh;
        }

        public int GetHYID(string lsdh)
        {
            if (lsdh == lsd)
            {
                return hy_id;
            }
            return 0;
        }
    }
}
