/*
 * Holds one declaration state: its id and its name. ToString returns the name, which is what a
 * combo box listing these objects shows.
 */
namespace Consulta_DJAI
{
    public class ESTADOS_DJAI
    {
        private int _Generadorid=0;
        public int Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private string _Estado_DJAI=null;
        public string Estado_DJAI
        {
            get { return _Estado_DJAI; }
            set { _Estado_DJAI = value; }
        }
        public override string ToString()
        {
            return this.Estado_DJAI;
        }
    }
}
