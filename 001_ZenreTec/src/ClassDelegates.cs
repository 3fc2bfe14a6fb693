/// <summary>
/// Callback signature that receives one MRZ text and returns nothing.
/// </summary>
public delegate void DelegateReadMRZ(string MRZ);
