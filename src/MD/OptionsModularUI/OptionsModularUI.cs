// Declares the namespace MD.OptionsModularUI, which ScoreboardOptions.cs names in a using
// directive, until its types are written; delete this file then.
namespace MD.OptionsModularUI
{
}
