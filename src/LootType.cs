/// <summary>
/// Kinds of pickup the player reacts to when collecting loot.
/// </summary>
public enum LootType{Biscuit,Shoe,PhoneNumber}
