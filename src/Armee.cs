/*
 * Keeps a duration as hours, minutes and seconds with its total in seconds, plus a speed that
 * divides that total. Each part's setter recomputes the total from all three parts, and setting
 * the speed first keeps the old one.
 */
using System;

namespace StrongholdTimer
{
    class Armee
    {
        protected int m_second   = 0;
        protected int m_TpsTot   = 0;
        protected int m_minute   = 0;
        protected int m_heure    = 0;
        protected int m_vitesse  = 0;
        protected int m_OldVitesse  = 0;

        /// <summary>
        /// An empty string returns true, since no character fails the test.
        /// </summary>
        public static bool isAllDigit( string s )
        {
            foreach( char chr in s )
                if( !Char.IsDigit( chr ) )
                {
                    return false;
                }
            return true;
        }

        public Armee()
        {
            m_vitesse = 1;
            m_OldVitesse = 1;
        }

        public int _second
        {
            get { return m_second ; }
            // With 1 h, 2 min and 5 s the total becomes 3600 + 120 + 5 = 3725.
            set { m_second =  value ;  _TpsTot = ( _heure * 3600 ) + ( _minute * 60 ) + _second ;}
        }

        public int _TpsTot
        {
            get { return m_TpsTot; }
            set { m_TpsTot =  value ;}
        }

        public int _minute
        {
            get { return m_minute; }
            set { m_minute =  value ;  _TpsTot = ( _heure * 3600 ) + ( _minute * 60 ) + _second ; }
        }

        public int _heure
        {
            get { return m_heure; }
            set { m_heure =  value ; _TpsTot = ( _heure * 3600 ) + ( _minute * 60 ) + _second ; }
        }

        public int _vitesse
        {
            get { return m_vitesse ; }
            set { m_OldVitesse = m_vitesse; m_vitesse =  value ; }
        }

        public int _OldVitesse
        {
            get { return m_OldVitesse; }
            set { m_OldVitesse = value; }
        }

        public int Calcul()
        {
            // Integer division truncates, so 3725 at speed 2 gives 1862; a speed of zero throws.
            return _TpsTot / _vitesse ;
        }

    }
}
