// Stand-ins for the outside libraries the game's scripts use (see README.md).
