// Stand-in for the host's personnel GUI library (PersonnelGui): the kind of list a personnel document shows.
namespace PersonnelGui
{
    public enum StateType { ListStateCurrent, ReadGridViewState, ReadGridViewHistState, ReadGridViewEffState }
}
