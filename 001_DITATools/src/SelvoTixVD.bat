subst d: c:\DITA
