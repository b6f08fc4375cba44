/*
 * Calls UserService.CreateSystemUser once, then waits for input before the program exits.
 */
using DalnoMex.Core.Services;

namespace DalnoMex.Tester
{
    
    class Program
    {

        static void Main(string[] args)
        {
            UserService usrServ = new UserService();

            usrServ.CreateSystemUser();

            // Blocks until a line is entered, keeping the console open.
            System.Console.ReadLine();
        }
    }
}
