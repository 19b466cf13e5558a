/// <summary>
/// These are the bands a fact's score falls into: the facts of each number, and all of them.
/// </summary>
internal enum ScoreBand {
    ZEROS = 0,
    ONES = 1,
    TWOS = 2,
    THREES = 3,
    FOURS = 4,
    FIVES = 5,
    SIXES = 6,
    SEVENS = 7,
    EIGHTS = 8,
    NINES = 9,
    ALL = 10
}
