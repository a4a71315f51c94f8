/*
 * Runs the application in an NUnit fixture with five cases. Each case builds a two-element array
 * holding an identifier and a SQL Server connection string, then passes it to Program.Main. Form1
 * runs through Application.Run, so a case returns only after its window closes. None of the cases
 * asserts anything, and Main catches its own exceptions, so an error shows as a message box rather
 * than a failed test.
 */
using System;
using NUnit.Framework;



namespace NotaDePedido
{
    [TestFixture]
    internal class TestCase
    {
        

 
       
        [Test]
        public void test()
        {
            String[] test;
            test = new String[2];
            test[0] = "12001DJAI165224E";
            test[1] = "Data Source=dbhost.example\\sqlexpress;uid=app_user;pwd=<password>;Initial Catalog=procesoxml;";            
            // Blocks until the window is closed. Calling Main again in a later case relies on
            // Program's first-run guard.
            Program.Main(test);

        }

        [Test]
        public void test2()
        {
            String[] test;
            test = new String[2];
            test[0] = "09001IG05000030E";
            test[1] = "Data Source=dbhost.example\\sqlexpress;uid=app_user;pwd=<password>;Initial Catalog=procesoxml;"; 
            Program.Main(test);

        }

        [Test]
        public void test3()
        {
            String[] test;
            test = new String[2];
            test[0] = "12001DJAI266442X";
            // Only this case uses the second database host; the others share one.
            test[1] = "Data Source=dbhost2.example\\sqlexpress;uid=app_user;pwd=<password>;Initial Catalog=procesoxml;"; 
            Program.Main(test);

        }

        [Test]
        public void test4()
        {
            String[] test;
            test = new String[2];
            test[0] = "12001DJAI165107E";
            test[1] = "Data Source=dbhost.example\\sqlexpress;uid=app_user;pwd=<password>;Initial Catalog=procesoxml;";
            Program.Main(test);

        }

        [Test]
        public void test5()
        {
            String[] test;
            test = new String[2];
            test[0] = "12001DJAI137306E";
            test[1] = "Data Source=dbhost.example\\sqlexpress;uid=app_user;pwd=<password>;Initial Catalog=procesoxml;";
            Program.Main(test);

        }

    }
    
}
