// Stand-in for the plug-ins whose namespaces the game's files import but whose types they do not
// use: an empty declaration of each namespace lets those using directives compile.
namespace Prime31 {}
namespace P31RestKit {}
namespace SmartLocalization {}
namespace DG.Tweening {}

// The engine's built-in UI namespace: cAppManager imports it but uses none of its types (the game's
// UI is NGUI).
namespace UnityEngine.UI {}
