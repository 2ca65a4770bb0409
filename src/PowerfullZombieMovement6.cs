using System;

//the sixth powerfull zombie moves, fights and dies as the fifth does
[Serializable]
public class PowerfullZombieMovement6 : PowerfullZombieMovement5
{
}
