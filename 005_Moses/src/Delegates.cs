/// <summary>
/// Two parameterless void delegate types, declared in the global namespace.
/// </summary>
public delegate void DataCheckedHandler();

public delegate void LogRefreshHandler();
