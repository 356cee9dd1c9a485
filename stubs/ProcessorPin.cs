// Stand-in for Raspberry.IO.GeneralPurpose, the GPIO library that no package registry serves here.
// The project names only its ProcessorPin type and calls none of its members, so it is an empty enum.
namespace Raspberry.IO.GeneralPurpose
{
    public enum ProcessorPin
    {
    }
}
