/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace ScaneAndPrint
{
    public class ScaneFile
    {
        public ScaneFile()
        { 
        
        }
    }
}
