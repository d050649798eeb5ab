using System;

namespace StrongholdTimer
{
    class Program
    {
        /// <summary>
        /// Takes hours, minutes, seconds and game speed, and prints the real time in seconds.
        /// </summary>
        public static int Main( string[] args )
        {
            if( args.Length != 4 )
            {
                Console.Error.WriteLine( "usage: Timer hours minutes seconds speed" );
                return 1;
            }
            int[] nombres = new int[4];
            for( int i = 0; i < 4; i++ )
            {
                if( !Armee.isAllDigit( args[i] ) )
                {
                    Console.Error.WriteLine( "not a number: " + args[i] );
                    return 1;
                }
                // isAllDigit accepts "", which counts as 0.
                nombres[i] = args[i] == "" ? 0 : int.Parse( args[i] );
            }
            Armee armee = new Armee();
            armee._heure   = nombres[0];
            armee._minute  = nombres[1];
            armee._second  = nombres[2];
            armee._vitesse = nombres[3];
            Console.WriteLine( armee.Calcul() );
            return 0;
        }
    }
}
