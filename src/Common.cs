/*
 * Shared enums. SDKUI casts ButtonType values to ushort as event ids for result listeners, and
 * passes AdvertisingType values to SDKManager as ushort ad-type codes.
 */
using UnityEngine;

public enum ItemType {
    Level,
    Car
}

public enum GiftType
{    
    F1,    
    Coin1888,    
    Coin2888,    
    Coin6666,
    Coin18888,
    Coin66666,
    Coin88888,
    FutureCar,
}

public enum ButtonType
{
    UnUse,
    B1,
    B2,
    B3,
    B4,
    B5,
    B6,
    B7,
    B8,
    B9,
    B10,
    B12
}

public enum ScoreType {
    Coin,
    Fuel
}

public enum TypeApplication
{
    oppp,
    Demo
}

public enum AdvertisingType
{ 
    Untitle,
    Banner,
    Image,
    Vidio,
    Share
}
