/// <summary>
/// The name IStateMachine.SetState and GetState find a state by.
/// </summary>
public enum StateName
{
}
