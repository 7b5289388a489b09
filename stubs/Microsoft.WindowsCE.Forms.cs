// Stand-in for the .NET Compact Framework's Microsoft.WindowsCE.Forms assembly, which net48 lacks.
// FormSettings names this namespace and uses none of its members, so the namespace is all it holds.
namespace Microsoft.WindowsCE.Forms
{
}
