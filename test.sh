set -e
dotnet build src -o bin
cd bin
check() {
    price=$(mono Assembly-CSharp.exe ProstheticsTradeShip.dll $1 $2 $3)
    echo "$1 $2 $3: $price"
    [ "$price" = "$4" ]
}
check ProstheticsTrader 250 TechHediff 350
check Orbital_BulkGoods 250 TechHediff 250
check ProstheticsTrader 250 Weapon 250
