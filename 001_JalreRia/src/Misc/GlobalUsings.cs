// The download cache names System.IO's File and Directory as "IO." under "using System;".
global using IO = System.IO;
