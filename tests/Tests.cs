/*
 * Checks Armee through Main and directly: the digit test, the total seconds built from the unit
 * setters, the kept previous speed, and Calcul dividing the total by the speed.
 */
using System;
using System.IO;
using Xunit;

namespace StrongholdTimer
{
    public class Tests
    {
        [Fact]
        public void MainPrintsRealTime()
        {
            StringWriter sortie = new StringWriter();
            // Captures standard output so the number Main prints can be compared.
            Console.SetOut( sortie );
            Assert.Equal( 0, Program.Main( new[] { "1", "2", "5", "2" } ) );
            // 1 h 2 min 5 s is 3725 s, and 3725 / 2 in integer division is 1862.
            Assert.Equal( "1862", sortie.ToString().Trim() );
            // A non-digit argument makes Main return 1.
            Assert.Equal( 1, Program.Main( new[] { "1", "x", "5", "2" } ) );
        }

        [Fact]
        public void IsAllDigit()
        {
            Assert.True( Armee.isAllDigit( "125" ) );
            Assert.False( Armee.isAllDigit( "1x" ) );
            Assert.True( Armee.isAllDigit( "" ) );
        }

        [Fact]
        public void UnitsMakeTotal()
        {
            Armee armee = new Armee();
            armee._TpsTot = 99;
            armee._heure  = 1;
            armee._minute = 2;
            armee._second = 5;
            // The earlier 99 is replaced by 3600 + 120 + 5.
            Assert.Equal( 3725, armee._TpsTot );
        }

        [Fact]
        public void VitesseKeepsOld()
        {
            Armee armee = new Armee();
            armee._vitesse = 2;
            armee._vitesse = 3;
            // After two assignments, the earlier speed 2 is kept.
            Assert.Equal( 2, armee._OldVitesse );
        }

        [Fact]
        public void Calcul()
        {
            Armee armee = new Armee();
            armee._TpsTot = 3725;
            armee._vitesse = 2;
            Assert.Equal( 1862, armee.Calcul() );
            armee._vitesse = 0;
            // Speed 0 makes Calcul throw.
            Assert.Throws<DivideByZeroException>( () => armee.Calcul() );
        }
    }
}
