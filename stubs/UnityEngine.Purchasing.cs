// Stand-in for Unity's in-app purchase package. CharacterSelection names its namespace and calls
// nothing in it, so the namespace is all that is here.
namespace UnityEngine.Purchasing
{
}
