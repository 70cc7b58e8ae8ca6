// Hands control to the generated Small Basic program's entry point.
_SmallBasicProgram._Main();
