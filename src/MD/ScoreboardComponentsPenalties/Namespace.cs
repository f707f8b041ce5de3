// The control screen imports this namespace of the library; the penalty types it uses live in MD.PenaltyComponents.
namespace MD.ScoreboardComponentsPenalties
{
}
