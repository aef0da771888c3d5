// Stands in for Unity.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
