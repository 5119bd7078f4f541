// Stand-in for UnityScript's runtime namespace, which the scripts name only in using lines. An
// empty namespace exists only inside the compilation that declares it, so src/ compiles this file.
namespace UnityScript.Lang
{
}
