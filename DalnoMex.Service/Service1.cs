/*
 * Returns the given integer inside a fixed text message.
 */
namespace DalnoMex.Service
{
    public class Service1 : IService1
    {
        public string GetData(int value)
        {
            return string.Format("You entered: {0}", value);
        }
    }
}
