// Stand-in for the commercial DevComponents DotNetBar library: placeholder until the stub lands.
namespace DevComponents.DotNetBar { }
