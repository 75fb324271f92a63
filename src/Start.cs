// Runs the program: its only statement calls _SmallBasicProgram._Main.
_SmallBasicProgram._Main();
